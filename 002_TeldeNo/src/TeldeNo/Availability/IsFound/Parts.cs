/*
 * Revit asks this class whether a linked command is enabled, and it always answers yes.
 */
using System.Net.NetworkInformation;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class Parts : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // Returns true without reading app or b.
            return true;
        }
    }
}
