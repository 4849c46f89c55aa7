/*
 * Revit asks this class whether its command is enabled; it answers yes always, ignoring app and
 * categories.
 */
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.IsFound
{
    public class CurtainMullions : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
