/*
 * Holds string helpers for user data. SetUserData is the only public member and takes a
 * spreadsheet id as a plain string; ResolveValue is the only instance method.
 */
using Autodesk.Revit.UI;
using TeldeNo;
using Autodesk.Revit.DB;

namespace Quavevia.McTs
{
	public class Functions
	{
		private static string CombineValues(object first, object second)
		{
			return null;
		}

		private static string GetSheetName()
		{
			return null;
		}

		private string ResolveValue(string value)
		{
			return null;
		}

		public static void SetUserData(string spreadsheetid)
		{
		}
	}
}
