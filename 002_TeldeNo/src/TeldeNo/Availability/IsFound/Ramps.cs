/*
 * Keeps a Revit command enabled in every context, whatever the document or selection.
 */
using System.Net.NetworkInformation;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class Ramps : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // True is returned even when no document is open.
            return true;
        }
    }
}
