/*
 * Enables a Revit command only when at least one title block is placed in the active document.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class TitleBlocks : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            int n = 0;
            try
            {
                // Excluding element types means a loaded title block family that is never placed
                // gives zero, and the command stays disabled.
                var titleblocks = new FilteredElementCollector(app.ActiveUIDocument.Document).WhereElementIsNotElementType()
                           .OfCategory(BuiltInCategory.OST_TitleBlocks).Where(a => true);

               
               n   = titleblocks.Count();
               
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
