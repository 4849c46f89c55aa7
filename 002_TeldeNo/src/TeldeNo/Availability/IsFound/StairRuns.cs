/*
 * Lets Revit enable the linked command unconditionally, without checking the application or
 * categories.
 */
using System.Net.NetworkInformation;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class StairRuns : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // The constant true makes the command enabled in every view.
            return true;
        }
    }
}
