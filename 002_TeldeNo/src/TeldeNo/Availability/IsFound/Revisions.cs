/*
 * Enables a Revit command only when the active document holds at least one Revision element.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class Revisions : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            int n = 0;
            try
            {

                // The Where keeps every element, so Count walks the whole collection.
                var revisions = new FilteredElementCollector(app.ActiveUIDocument.Document)
                                           .OfClass(typeof(Revision)).Where(a => true);

                 n = revisions.Count();

            }
            catch (Exception)
            {

                // Any exception while querying the document disables the command instead of
                // propagating.
                return false;
            }

            return n > 0;
        }
    }
}
