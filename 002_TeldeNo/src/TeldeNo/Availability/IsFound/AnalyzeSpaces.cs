/*
 * Keeps its Revit command enabled at all times; neither the application nor the category set is
 * consulted.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound
{
    public class AnalyzeSpaces : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return true;

        }
    }
}
