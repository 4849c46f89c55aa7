/*
 * Enables a Revit external command only when the active view is a plan view and the document holds
 * a reference plane.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class ReferencePlanes : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            bool result = false;
            if (app.ActiveUIDocument == null) return result;
            Document rvtDoc = app.ActiveUIDocument.Document;

            // The view test runs first, so the collector query is skipped when the active view is
            // not a ViewPlan.
            result = app.ActiveUIDocument.Document.ActiveView is ViewPlan &&
                    new FilteredElementCollector(rvtDoc).OfClass(typeof(ReferencePlane)).Any();

            return result;
        }
    }
}
