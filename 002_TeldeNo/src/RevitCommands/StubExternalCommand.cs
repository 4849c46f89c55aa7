/*
 * Defines a Revit external command that runs with manual transaction and regeneration modes and
 * carries a license provider attribute; Execute returns Succeeded at once, without reading the
 * command data or changing the message or element set.
 */
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System.Windows;
using Microsoft.Win32;
using TeldeNo;
using Newtonsoft.Json;
using Autodesk.Revit.DB.Structure;
using Licensing4;

namespace RevitCommands
{
	[Regeneration(RegenerationOption.Manual)]
	[Transaction(TransactionMode.Manual)]
	[LicenseProvider(typeof(ActivationLicenseProvider))]
	internal class StubExternalCommand : IExternalCommand
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
		{
			return Result.Succeeded;
		}
	}
}
