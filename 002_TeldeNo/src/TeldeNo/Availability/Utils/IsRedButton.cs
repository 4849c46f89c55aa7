/*
 * Keeps its command always enabled; IsCommandAvailable ignores both arguments and returns true.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.Utils
{
    public class IsRedButton : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
                return true;
        }
    }
}
