/*
 * Keeps its command enabled whatever the application state or selected categories are.
 */
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound;

public class Walls : IExternalCommandAvailability
{
    public bool IsCommandAvailable(UIApplication app, Autodesk.Revit.DB.CategorySet b)
    {
        return true;
    }
}
