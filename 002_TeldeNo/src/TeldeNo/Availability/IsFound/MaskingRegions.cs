/*
 * Reports unconditional availability to Revit, leaving the command enabled whatever the
 * application or selected categories hold.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class MaskingRegions : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;

        }
    }
}
