/*
 * Reports the linked Revit command as always available, whatever document, view or selection is
 * current.
 */
using System.Net.NetworkInformation;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class StairSupports : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // Neither parameter is read, so the same answer comes back for every call.
            return true;
        }
    }
}
