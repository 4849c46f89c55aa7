/*
 * A Revit external command with manual transaction mode; Execute returns Succeeded at once and
 * changes nothing in the document.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Runtime.CompilerServices;
using Exception = Autodesk.Revit.Exceptions.ApplicationException;

namespace TeldeNo.CommandDict
{
    [Transaction(TransactionMode.Manual)]
    public class ImageSave : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
