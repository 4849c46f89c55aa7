/*
 * Static members only, with no state shared between them, grouped with a nested static class.
 */
using Autodesk.Revit.DB;
using Mc_Comments;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Security;

namespace TeldeNo
{
    public class Mc_Json
    {
		public static void Create(string path,
			List<McComment> lst_comments)
		{

		}

		/// <summary>
		/// GetComments returns null for any path, so callers must check for null.
		/// </summary>
		public static List<McComment> GetComments (string path)
		{
			return null;
		}
		public class WebRequestGetExample
		{
			public static string GetWebJson ()
			{
				return null;
			}
		}
	}
}
