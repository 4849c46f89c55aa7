/*
 * Tells Revit the command is available by returning true for every application state and category
 * set.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;

namespace TeldeNo
{
    public class AvailabilityCallout3D : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
