/*
 * Revit external command whose Execute reports Result.Succeeded immediately, leaving the active
 * document and selection untouched; no transaction is started despite the manual transaction
 * attribute.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;
using TeldeNo.Core;
using TeldeNo.Sch;
// ReSharper disable once CheckNamespace

namespace DisabledCommands
{
    [TransactionAttribute( TransactionMode.Manual )]
    [RegenerationAttribute( RegenerationOption.Manual )]
    internal class IdleCommand : IExternalCommand
    {
        public Result Execute( ExternalCommandData commandData, ref string message, ElementSet elements )
        {
            return Result.Succeeded;
        }
    }
}
