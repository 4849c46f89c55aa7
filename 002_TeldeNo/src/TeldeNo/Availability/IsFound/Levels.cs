/*
 * Enables a Revit external command only when a document is open and holds at least one Level.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Linq;

namespace TeldeNo.Availability.IsFound 
{
    public class Levels : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            bool result = false;
            // With no open document there is nothing to query, so the command is disabled.
            if (app.ActiveUIDocument == null) return false;
            Document rvtDoc = app.ActiveUIDocument.Document;
            result = new FilteredElementCollector(rvtDoc).OfClass(typeof(Level)).Any();

            return result;
        }
    }
}
