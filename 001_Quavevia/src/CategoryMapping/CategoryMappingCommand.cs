/*
 * Revit external command that returns Result.Succeeded at once, without reading or changing the
 * active document; the manual transaction and regeneration attributes only tell Revit how to host
 * it.
 */
using System.Windows;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;
using TeldeNo.Core;
using TeldeNo.Sch;
// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming

namespace CategoryMapping
{
    [TransactionAttribute( TransactionMode.Manual )]
    [RegenerationAttribute( RegenerationOption.Manual )]
    internal class CategoryMappingCommand : IExternalCommand
    {
        public Result Execute( ExternalCommandData commandData, ref string message, ElementSet elements )
        {
            return Result.Succeeded;
        }

    }
}
