using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using Mc_Comments;
using System.Windows;
using Clipboard = System.Windows.Clipboard;
using Autodesk.Revit.UI;
using Newtonsoft.Json;

namespace TeldeNo
{
	/// <summary>
	/// All fields, the date included, are plain strings, so any parsing is left to callers.
	/// </summary>
	public class JChatMessage
	{
		public string Author { get; set; }
		public string Message { get; set; }
		public string DateTime { get; set; }
		public string Document { get; set; }
		public string DisciplineId { get; set; }
	}

	public class JUser
	{
		public string Name { get; set; }
		public string HDD { get; set; }
	}

	public class JAutor
	{
		public string Name { get; set; }
		public string HDD { get; set; }
		public string Date { get; set; }
		/// <summary>
		/// Starts false for every new author until a caller sets it.
		/// </summary>
		public bool isChecked { get; set; } = false;
	}

	public class JMessagesByGuid
	{
		public string UniqueId { get; set; }
		public List<JAutor> Users { get; set; }
		public List<JChatMessage> Messages { get; set; }
		/// <summary>
		/// Starts false, and the constructor leaves it unchanged.
		/// </summary>
		public bool IsValid { get; set; } = false;
		public JMessagesByGuid(string uniqueid, List<JChatMessage> messages, List<JAutor> autors)
		{

		}
	}

	public static class JChatUtils
	{
		/// <summary>
		/// Extension method, so it is called as message.GetMcComment().
		/// </summary>
		public static McComment GetMcComment(this JChatMessage message)
		{
			return null;
		}

		/// <summary>
		/// Returns drive serial number
		/// </summary>
		public static string GetHDDSerial()
		{
			return null;
		}
	}
}
