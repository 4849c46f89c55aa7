/*
 * Prepares a key schedule export: it loads configuration if the base path is unset, runs
 * validation when the activation date cannot be read, logs the start, and asks Data for the Excel
 * path of the Key type for the active document before returning Result.Succeeded.
 */
using System;
using System.Windows.Forms;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

using TeldeNo;
using Core = TeldeNo.Core;
using Quavevia.Excel;

namespace Quavevia.McSch
{
    [Transaction( TransactionMode.Manual )]

    public class ScheduleKeyToExcel : IExternalCommand
    {
        public Result Execute( ExternalCommandData revit, ref string message, ElementSet elements )
        {
            if ( string.IsNullOrEmpty( Data.mirBasePath ) ) { try { Core.DataInitialization.ReadConfigFile(); } catch { } }
            try
            {
                object s = Security.Variables.ActivationDate;
            }
            catch ( Exception ex )
            {
                Security.Validation.Validate();
            }
            Core.Log.Execution( "ScheduleKeyToExcel" );
            Core.Log.Info( 87.7, FileType.ProjectRevit, "ScheduleKeyToExcel [[ ==STARTS== ]]" );

            Document doc = revit.Application.ActiveUIDocument.Document;

            String sExcelFile = Data.ExcelSheetPath( doc, ExcelType.Key );

            return Result.Succeeded;
        }
    }
}
