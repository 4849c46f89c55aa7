/*
 * External command whose Execute returns Result.Succeeded straight away; message stays unchanged
 * and no elements are touched, so Revit sees a successful run with nothing altered.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Core;
using TeldeNo.Sch;
// ReSharper disable CheckNamespace

namespace StubCommands
{
    [TransactionAttribute( TransactionMode.Manual )]
    [RegenerationAttribute( RegenerationOption.Manual )]
    internal class BlankCommand : IExternalCommand
    {
        public Result Execute( ExternalCommandData commandData, ref string message, ElementSet elements )
        {
            return Result.Succeeded;
        }
    }
}
