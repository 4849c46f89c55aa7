/*
 * Enables a Revit command only when the active document contains at least one sheet instance.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class Sheets : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            int n=0;
            try
            {
                // The filter keeps Sheets-category elements that are not types, so a document
                // whose only sheet-category elements are types gives zero.
                var collectorsheets= new FilteredElementCollector(app.ActiveUIDocument.Document)
                   .OfCategory(BuiltInCategory.OST_Sheets)
                   .WhereElementIsNotElementType().Where(a=>true);

                 n = collectorsheets.Count();

            }
            catch (Exception)
            {

                // Any exception while querying the document disables the command.
                return false;
            }

            return n > 0;
        }
    }
}
