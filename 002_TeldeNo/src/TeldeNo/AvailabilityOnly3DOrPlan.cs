/*
 * Availability check that returns true whatever the active view or selected categories, so the
 * command is always enabled.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;

namespace TeldeNo
{
    public class AvailabilityOnly3DOrPlan : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
