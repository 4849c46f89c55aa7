/*
 * Availability check that ignores both arguments and returns true, so Revit always enables the
 * associated command.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;

namespace TeldeNo
{
    public class AvailabilityFilterSelections : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
