/*
 * Declares a Revit external command marked read-only. Its Execute returns Succeeded without
 * reading the selection or the document, and the progress-changed handler has an empty body and is
 * subscribed nowhere in this class.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using System.Runtime.CompilerServices;
namespace TeldeNo.CommandDict
{
    [Transaction(TransactionMode.ReadOnly)]
    public class CommandProgress : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
    }
}
