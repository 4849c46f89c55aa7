/*
 * Registers an external command with Revit that does no work: Execute ignores its arguments and
 * returns Result.Succeeded, so nothing in the model changes.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Core;
using TeldeNo.Sch;
// ReSharper disable once CheckNamespace

namespace EmptyCommands
{
    [TransactionAttribute( TransactionMode.Manual )]
    [RegenerationAttribute( RegenerationOption.Manual )]
    internal class PassThroughCommand : IExternalCommand
    {
        public Result Execute( ExternalCommandData commandData, ref string message, ElementSet elements )
        {
            return Result.Succeeded;
        }
    }
}
