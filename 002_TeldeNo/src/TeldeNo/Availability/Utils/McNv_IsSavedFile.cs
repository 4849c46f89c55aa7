/*
 * Enables a command only for an open document whose PathName is neither null nor empty.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.Utils
{
    public class McNv_IsSavedFile : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return app.ActiveUIDocument != null &&
           !string.IsNullOrEmpty(app.ActiveUIDocument.Document.PathName);
        }
    }
}
