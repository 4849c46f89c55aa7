/*
 * Enables its Revit external command only while the static Links list on
 * Proxy_GetNavisworksItem_Command holds at least one entry whose IsValidObject is true.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using TeldeNo.Avaibility;

namespace TeldeNo.Availability.Utils
{
    public class IsNaviComboboxItemByElementLink : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            bool noLink = Proxy_GetNavisworksItem_Command.Links.Count == 0
               || Proxy_GetNavisworksItem_Command.Links.Find(l => l.IsValidObject) == null;
            return !noLink;
        }
    }
}
