using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using static Quavevia.Revit.DB.McxComments;
using System.Windows;
using Clipboard = System.Windows.Clipboard;
using Autodesk.Revit.UI;
using Newtonsoft.Json;

namespace TeldeNo
{
	/// <summary>
	/// The date is a plain string, so any parsing is left to callers.
	/// </summary>
	public class JChatMessage
	{
		public string Author { get; set; }
		public string Message { get; set; }
		public string Date { get; set; }
		public string Document { get; set; }
		public string DisciplineId { get; set; }
		public bool Deteted { get; set; }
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
		public string Guid { get; set; }
		public List<JAutor> Users { get; set; }
		public List<JChatMessage> Messages { get; set; }
		/// <summary>
		/// Starts false, and the constructor leaves it unchanged.
		/// </summary>
		public bool IsValid { get; set; } = false;
		public JMessagesByGuid()
		{
		}

		public JMessagesByGuid(string uniqueid, List<JChatMessage> messages, List<JAutor> autors)
		{

		}
	}

	public static class JChatUtils
	{
		/// <summary>
		/// Extension method, so it is called as message.CommentMcMsg().
		/// </summary>
		public static McComment CommentMcMsg(this JChatMessage message)
		{
			return new McComment(message.Author, message.Date, null, null, message.Message) { Document = message.Document };
		}

		/// <summary>
		/// Returns drive serial number
		/// </summary>
		public static string GetHDDSerial()
		{
			try
			{
				using (var searcher = new System.Management.ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia"))
				{
					foreach (var drive in searcher.Get())
					{
						string serial = drive["SerialNumber"]?.ToString().Trim();
						if (!string.IsNullOrEmpty(serial))
							return serial;
					}
				}
			}
			catch
			{
				// No WMI (not Windows): no serial to report.
			}
			return null;
		}
	}
}
