/*
 * Always answers Revit's availability query with true, ignoring both the application and the
 * categories.
 */
using System.Net.NetworkInformation;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class StairStringers : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // Revit may call this often, and the result never changes.
            return true;
        }
    }
}
