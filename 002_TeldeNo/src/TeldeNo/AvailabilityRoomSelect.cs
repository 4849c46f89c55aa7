/*
 * Availability check that ignores the application and category set and returns true, keeping the
 * command always enabled.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;

namespace TeldeNo
{
    public class AvailabilityRoomSelect : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
