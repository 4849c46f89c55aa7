/*
 * Returns true to Revit's availability check, so its command stays enabled in all contexts.
 */
using System.Net.NetworkInformation;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class StructuralStairs : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // The answer does not depend on app or on the categories in b.
            return true;
        }
    }
}
