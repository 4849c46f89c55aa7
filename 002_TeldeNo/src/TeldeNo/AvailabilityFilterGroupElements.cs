/*
 * Availability check that returns true for any application state and category set, so the command
 * stays enabled.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;

namespace TeldeNo
{
    public class AvailabilityFilterGroupElements : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
