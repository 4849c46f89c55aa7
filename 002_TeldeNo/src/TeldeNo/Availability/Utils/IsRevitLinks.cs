/*
 * Keeps its command always enabled, even with no document open, because IsCommandAvailable returns
 * true unconditionally.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.Utils
{
    public class IsRevitLinks : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
                    return true;
        }
    }
}
