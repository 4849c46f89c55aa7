/*
 * Always marks its Revit command as available, so the command is never greyed out.
 */
using System.Net.NetworkInformation;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class StairRailings : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // The selected categories in b never affect this result.
            return true;
        }
    }
}
