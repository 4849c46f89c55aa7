/*
 * Builds the plugin's Revit ribbon and looks up ribbon items. AddRibbonProgramm creates one tab
 * and one panel, then adds a push button for each row of Buttons. Each button's icon comes from a
 * Resources folder beside the loaded assembly, and its command is bound to that same DLL path.
 * GetRibbonItem searches the live Windows ribbon for the item whose id ends with a given Revit
 * ribbon item's name.
 */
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
		/// Set only after every button has been added, so a failure partway leaves it false.
		/// </summary>
		internal static bool IsRibbonLoaded;

		internal static RibbonPanel MainRibbonPanel;

		public static string DIR_Assembly = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

		public static string Mc_Assembly_Path = Path.Combine(DIR_Assembly, "Quavevia.dll");

		internal const string TabName = "QuaveVia";

		internal const string PanelName = "Quavevia";

		/// <summary>
		/// One push button per command: button name, text, command class, availability class.
		/// </summary>
		internal static readonly string[][] Buttons =
		{
			new[] { "CategoryMapping", "Category Mapping", "CategoryMapping.CategoryMappingCommand", null },
			new[] { "IdleCommand", "Idle", "DisabledCommands.IdleCommand", null },
			new[] { "PassThroughCommand", "Pass Through", "EmptyCommands.PassThroughCommand", null },
			new[] { "NoOpCommand", "No Op", "NoOpCommands.NoOpCommand", null },
			new[] { "BlankCommand", "Blank", "StubCommands.BlankCommand", null },
			// key schedules
			new[] { "CategoryResolverCommand", "Key Visibility", "CategoryResolution.CategoryResolverCommand", null },
			new[] { "ScheduleExcelToKey", "Excel To Key", "Quavevia.McSch.ScheduleExcelToKey", null },
			new[] { "ScheduleExcelToKeyColors", "Key Colors", "Quavevia.McSch.ScheduleExcelToKeyColors", null },
			new[] { "ScheduleKeyToExcel", "Key To Excel", "Quavevia.McSch.ScheduleKeyToExcel", null },
		};

		public static void AddRibbonProgramm(UIControlledApplication app)
		{
			// A repeat call returns here instead of creating the tab and panel a second time.
			if (IsRibbonLoaded)
			{
				return;
			}
			app.CreateRibbonTab(TabName);
			MainRibbonPanel = app.CreateRibbonPanel(TabName, PanelName);
			foreach (string[] b in Buttons)
			{
				// For example, the IdleCommand row uses the assembly directory plus
				// Resources\IdleCommand.png.
				string image = Path.Combine(DIR_Assembly, "Resources", b[0] + ".png");
				MainRibbonPanel.AddItem(Mc_Util.App.AddPushButtonData(b[0], b[1], b[2], image, b[1], b[3], Mc_Assembly_Path));
			}
			IsRibbonLoaded = true;
		}

		/// <summary>
		/// Walks every tab, panel and item in order and returns the first suffix match, or null
		/// when none matches; a name that is a suffix of another item's id can return that other
		/// item.
		/// </summary>
		public static Autodesk.Windows.RibbonItem GetRibbonItem(RibbonItem item)
		{
			foreach (Autodesk.Windows.RibbonTab tab in Autodesk.Windows.ComponentManager.Ribbon.Tabs)
			{
				foreach (Autodesk.Windows.RibbonPanel panel in tab.Panels)
				{
					foreach (Autodesk.Windows.RibbonItem windowsItem in panel.Source.Items)
					{
						if (windowsItem.Id != null && windowsItem.Id.EndsWith(item.Name))
						{
							return windowsItem;
						}
					}
				}
			}
			return null;
		}
	}
}
