/*
 * Disables its command when no document is active or when the document's IsShared check reports
 * true; otherwise it is enabled.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Avaibility;

namespace TeldeNo.Availability.Utils
{
    public class McNv_Commenting_Shared : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            if (app.ActiveUIDocument == null) return false;
            var doc = app.ActiveUIDocument.Document;
            if (doc.IsShared())
                return false;
            return true; 
        }
    }
}
