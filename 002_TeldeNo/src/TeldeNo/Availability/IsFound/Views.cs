/*
 * Reports a Revit external command as always available, whatever the document or selection.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class Views : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
