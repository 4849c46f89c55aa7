/*
 * Static load method with an empty body; calling it changes nothing.
 */
using Autodesk.Revit.UI;

namespace Quavevia
{
	public class Mc_UIRibbonLoad
	{
		public static void LoadMc()
		{
		}
	}
}
