using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;
using Autodesk.Revit.UI;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Mouse = System.Windows.Input.Mouse;
using RibbonItem = Autodesk.Revit.UI.RibbonItem;
using RibbonPanel = Autodesk.Revit.UI.RibbonPanel;
using TextAlignment = System.Windows.TextAlignment;

namespace Quavevia
{
	public static class UIRibbon
	{
		/// <summary>
		/// Defaults to false.
		/// </summary>
		internal static bool IsRibbonLoaded;

		internal static RibbonPanel MainRibbonPanel;

		/// <summary>
		/// Static initializers run in textual order, so this must stay above Mc_Assembly_Path, or
		/// Path.Combine gets null and throws.
		/// </summary>
		public static string DIR_Assembly = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

		/// <summary>
		/// Computed once; reassigning DIR_Assembly later does not update this path.
		/// </summary>
		public static string Mc_Assembly_Path = Path.Combine(DIR_Assembly, "ASSEMBLY_FILE_NAME");

		public static void AddRibbonProgramm(UIControlledApplication app)
		{
		}

		public static Autodesk.Windows.RibbonItem GetRibbonItem(RibbonItem item)
		{
			return null;
		}
	}
}
