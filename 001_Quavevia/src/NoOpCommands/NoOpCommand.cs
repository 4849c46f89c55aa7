/*
 * Revit command entry point that accepts the command data, message and element set but uses none
 * of them and returns Result.Succeeded.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Core;
using TeldeNo.Sch;

// ReSharper disable once CheckNamespace
namespace NoOpCommands
{
    [TransactionAttribute( TransactionMode.Manual )]
    [RegenerationAttribute( RegenerationOption.Manual )]
    internal class NoOpCommand : IExternalCommand
    {
        public Result Execute( ExternalCommandData commandData, ref string message, ElementSet elements )
        {
            return Result.Succeeded;
        }
    }
}
