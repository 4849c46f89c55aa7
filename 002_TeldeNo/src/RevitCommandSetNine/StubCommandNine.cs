/*
 * Defines a Revit external command, manual transaction and regeneration, whose Execute does no
 * work and always returns Succeeded to Revit.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Arch.CommandRoom;
using NLog;


namespace RevitCommandSetNine
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    class StubCommandNine : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
