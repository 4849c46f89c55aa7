/*
 * Always enables its Revit command; the passed application and selected categories play no part in
 * the answer.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class Dimensions : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;

        }
    }

}
