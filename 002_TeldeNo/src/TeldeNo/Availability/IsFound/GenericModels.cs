/*
 * Enables a Revit command only when the active document contains at least one placed Generic Model
 * element.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class GenericModels : IExternalCommandAvailability 
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            int n = 0;
            try
            {

                // WhereElementIsNotElementType drops family types, so a loaded Generic Model
                // family with no placed instance still gives zero and disables the command.
                var genericmodels = new FilteredElementCollector(app.ActiveUIDocument.Document).WhereElementIsNotElementType()
                           .OfCategory(BuiltInCategory.OST_GenericModel).Where(a => true);
                
                n = genericmodels.Count();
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
