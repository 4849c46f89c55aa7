/*
 * Availability check that unconditionally returns true, so Revit never greys out the associated
 * command button.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class AnnotationSymbols : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;

        }
    }
}
