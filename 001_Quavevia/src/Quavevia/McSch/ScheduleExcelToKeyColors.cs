/*
 * Reads two CSV color tables from the Store/System folder under the configured base path and
 * applies them to the active document, main categories first and subcategories second. Each
 * table's rows are turned into a Hashtable mapping the first column to a color, which is then
 * passed to a KeyHelper setter.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using TeldeNo;
using Core = TeldeNo.Core;

namespace Quavevia.McSch
{
    [Transaction( TransactionMode.Manual )]

    public class ScheduleExcelToKeyColors : IExternalCommand
    {
        public Result Execute( ExternalCommandData revit, ref string message, ElementSet elements )
        {
            // Configuration is read only when the base path is empty, because both CSV paths below
            // are built from it.
            if ( string.IsNullOrEmpty( Data.mirBasePath ) ) { try { Core.DataInitialization.ReadConfigFile(); } catch { } }

            try
            {
                object s = Security.Variables.ActivationDate;
            }
            catch ( Exception ex )
            {
                Security.Validation.Validate();
            }


            Core.Log.Execution( "ScheduleExcelToKeyColors" );
            Core.Log.Info( 87.7, FileType.ProjectRevit, "ScheduleExcelToKeyColors [[ ==STARTS== ]]" );

            Document doc = revit.Application.ActiveUIDocument.Document;

            // Fix the Categories Color
            #region Colors for Main Categories
            {
                DataTable dtCategoryColor = Data.ExcelSheetToDt( System.IO.Path.Combine( Data.mirBasePath, "Store", "System", "Key-Category-Colors.csv" ) );
                System.Collections.Hashtable colorList = new System.Collections.Hashtable();
                foreach ( DataRow row in dtCategoryColor.Rows )
                {
                    try
                    {
                        // Column 1 holds a packed ARGB integer, so "-65536" gives 0xFFFF0000,
                        // opaque red. A row that fails to parse, or repeats a key already added,
                        // throws and is skipped, so the first occurrence of a name wins.
                        colorList.Add( row[ 0 ].ToString(), System.Drawing.Color.FromArgb( System.Int32.Parse( row[ 1 ].ToString() ) ) );
                    }

                    catch (Exception ex) { } // Ignore the rest of Colors
                }
                KeyHelper.SetParameter_MainCategories_ColorList( doc, colorList );
            }
            #endregion Colors for Main Categories

            #region Colors for Sub Categories
            {
                // Same conversion as the main-category table, but built into a fresh Hashtable so
                // subcategory names never clash with main-category names.
                DataTable dtCategoryColor = Data.ExcelSheetToDt( System.IO.Path.Combine( Data.mirBasePath, "Store", "System", "Key-SubCategory-Colors.csv" ) );
                System.Collections.Hashtable colorList = new System.Collections.Hashtable();
                foreach ( DataRow row in dtCategoryColor.Rows )
                {
                    try
                    {
                        colorList.Add( row[ 0 ].ToString(), System.Drawing.Color.FromArgb( System.Int32.Parse( row[ 1 ].ToString() ) ) );
                    }

                    catch ( Exception ex ) { } // Ignore the rest of Colors
                }
                KeyHelper.SetParameter_SubCategories_ColorList( doc, colorList );
            }
            #endregion Colors for Sub Categories

            return Result.Succeeded;
        }
    }
}
