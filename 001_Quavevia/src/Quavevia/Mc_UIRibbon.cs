/*
 * Revit add-in entry point: on startup it builds the plugin's ribbon tab and buttons, and shutdown
 * does nothing.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;

namespace Quavevia
{
	[Transaction(TransactionMode.Manual)]
	public class Mc_UIRibbon : IExternalApplication
	{
		public Result OnStartup(UIControlledApplication app)
		{
			UIRibbon.AddRibbonProgramm(app);
			return Result.Succeeded;
		}

		public Result OnShutdown(UIControlledApplication app)
		{
			return Result.Succeeded;
		}
	}
}
