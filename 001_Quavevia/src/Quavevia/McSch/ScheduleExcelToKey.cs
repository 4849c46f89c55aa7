/*
 * Imports key schedule rows from an Excel workbook into the active Revit document. It first makes
 * sure configuration is loaded and validation has run, loads the KeyCodes workbook into lookup
 * tables, and deletes every schedule tagged with the mark key. Then it reads the main Excel sheet
 * into a DataTable, turns it into DataTableRecord objects using those lookup tables and the
 * model's main-category count, and hands a loop that creates a schedule item per record to
 * ProgressDialogForm.ExecuteAsync. The static iCount is shared across runs and reset before that
 * hand-off.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using TeldeNo;
using Core = TeldeNo.Core;
using Sch = TeldeNo.Sch;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using E = Quavevia.Excel.Excel;

namespace Quavevia.McSch
{
    [Transaction(TransactionMode.Manual)]

    public class ScheduleExcelToKey : IExternalCommand
    {
        #region #Properties#
        /// <summary>
        /// Static, so its value outlives a single command run; Execute sets it back to 0 before
        /// creating schedule items.
        /// </summary>
        public static int iCount = 0;
        internal static System.Threading.EventWaitHandle CompletionEvent;
        #endregion
        public Result Execute( ExternalCommandData revit, ref string message, ElementSet elements )
        {
            try { UpdateProgress("Starting script", 50, 100); } catch { }

            // Loads the config file only when the base path is still unset; a failure is
            // swallowed, leaving later path lookups to use whatever Data holds.
            if ( string.IsNullOrEmpty( Data.mirBasePath ) ) { try { Core.DataInitialization.ReadConfigFile(); } catch { } }
            try
            {
                object s = Security.Variables.ActivationDate;
            }
            catch ( Exception ex )
            {
                // Runs only when reading the activation date throws.
                Security.Validation.Validate();
            }

            Core.Log.Execution( "ScheduleSheetToKey" );
            Core.Log.Info( 87.7, FileType.ProjectRevit, "ScheduleSheetToKey [[ ==STARTS== ]]" );

            DataTable dscbTemplate = null, dscbKeyCodes = null, dscbMain = null;
            DataTable dscbPriceGroups = null, dscbCategory = null, dscbCompany = null;
            DataSet ds =
            Data.ExcelSheetToDs(Data.stpPath("KeyCodes"));

            #region Assigning Datasets
            // A 7-table workbook supplies the company table at index 6 and leaves index 5 unread;
            // a 5-table workbook leaves dscbCompany null, which is passed on as null to
            // DataTableRecord.FromDataTable. Any other count stops the command with Result.Failed
            // before the model is touched.
            if ( ds.Tables.Count == 7 )
            {
                dscbTemplate = ds.Tables[ 0 ];
                dscbKeyCodes = ds.Tables[ 1 ];
                dscbMain = ds.Tables[ 2 ];
                dscbPriceGroups = ds.Tables[ 3 ];
                dscbCategory = ds.Tables[ 4 ];
                dscbCompany = ds.Tables[ 6 ];
            }
            else if ( ds.Tables.Count == 5 )
            {
                dscbTemplate = ds.Tables[ 0 ];
                dscbKeyCodes = ds.Tables[ 1 ];
                dscbMain = ds.Tables[ 2 ];
                dscbPriceGroups = ds.Tables[ 3 ];
                dscbCategory = ds.Tables[ 4 ];
            }
            else
            {
                Core.Log.Error( 0, FileType.System, "Tables in Key Codes is not 5 or 7." );
                return Result.Failed;
            }
            #endregion

            try { UpdateProgress("Loading Revit model", 70, 100); } catch { }
            Document doc = revit.Application.ActiveUIDocument.Document;
            Keys.KeyMatches keyMatches = new Keys.KeyMatches();
            StructuredMirData mirData = KeyHelper.ReadStrutturedMirData( doc );

            // Find Mark range schedule elements and dispose of them
            ElementId elemMarkId = null;
            #region Deleting All Mark-Range Schedules
            // Deletes matching schedules one per pass: each pass looks up the first schedule whose
            // HOST_GUID equals Data.MarkKey, compared case-sensitively, and the loop ends when the
            // lookup returns InvalidElementId.
            while ( true )
            {
                var filterMark = new List<ElementFilter>
                {
                    new ElementParameterFilter( new FilterElementIdRule( new ParameterValueProvider( new ElementId(( int ) BuiltInParameter.ELEM_CATEGORY_PARAM) ), new FilterNumericEquals(), new ElementId( ( int ) BuiltInCategory.OST_Schedules ) ) ),
                    new ElementParameterFilter( new FilterStringRule( new ParameterValueProvider( new ElementId(( int ) BuiltInParameter.HOST_GUID )), new FilterStringEquals(), Data.MarkKey, true ) ),
                };
                elemMarkId = new FilteredElementCollector( doc ).WherePasses( new LogicalAndFilter( filterMark ) ).FirstElementId();
                if ( elemMarkId == ElementId.InvalidElementId )
                    break;
                Delete.Element( doc.GetElement( elemMarkId ).Id );
            }

            #endregion

            string sPathExcel = Data.ExcelPath();

            // Main Action Starts
            if ( revit.Application.Application.Documents.IsValidObject )
            {
                Core.Log.Info( 87.7, FileType.ProjectRevit, "Starting key schedule import from "+sPathExcel );
            }

            #region Create MainCategories, KeyMark, TypeMark sheets and populating Children


            // Read Excel data into a table
            KeyResult.UpdateMain(doc);
            DataTable dt = E.ReadExcel(sPathExcel);


            // Fewer than 10 rows only logs an error; the import still continues with whatever rows
            // were read.
            if ( dt.Rows.Count < 10 )
                Core.Log.Error( 0, FileType.ProjectRevit, "Model has no categories during importing from excel." );
            else
            {
                Core.Log.Info( 0, FileType.ProjectRevit, string.Format( "{0} key schedule row found.".Translate("KS25"), dt.Rows.Count ) );
            }
            Core.Log.SaveProgress(FileType.ProjectRevit);

            // Records are built from the Excel table together with the main, price-group, category
            // and company tables and the count of main categories read from the model.
            List<DataTableRecord> recordsList = DataTableRecord.FromDataTable(dt, mirData.MainCategories.Count, dscbMain, dscbPriceGroups, dscbCategory, dscbCompany );

            #endregion
            try { UpdateProgress("Creating key schedule sheets and populating items", 85, 100); } catch { }
            iCount = 0;
            // Schedule items are created one per record in list order, after which the status is
            // updated with 1 and the total record count.
            ProgressDialogForm.ExecuteAsync( () =>
                  {
                      Core.Log.Info( 87.7, FileType.ProjectRevit, "Creating schedule items with excel data." );
                      foreach ( DataTableRecord record in recordsList )
                          Sch.ScheduleFunction.CreateScheduleFromExcel( doc, record, mirData );

                      KeyResult.UpdateStatus( doc, 1, recordsList.Count, "KeySchedule - Excel" );
                      try { UpdateProgress("Key schedule import complete", 90, 100); } catch { }
                  },
                  "Import Key Schedule from Excel",
                  string.Format( "{0} key record(s) found.".Translate("KS25"), recordsList.Count ), true, ProgressBarStyle.Continuous );

            return Result.Succeeded;
        }

        public static void UpdateProgress( string message, double current, int total )
        {
        }
    }
}
