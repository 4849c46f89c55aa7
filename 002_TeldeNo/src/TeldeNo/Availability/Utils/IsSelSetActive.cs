/*
 * Enables a command only when some document feed survives Winnow against all model items of the
 * active Navisworks document.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Avaibility;

namespace TeldeNo.Availability.Utils
{
    public class IsSelSetActive : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            // With no open document there are no feeds to check, so the command is disabled.
            if (app.ActiveUIDocument == null) return false;
            var feeds = app.ActiveUIDocument.Document.GetFeeds(); //all feeds
            feeds = feeds.Winnow(app.ActiveUIDocument.GetActiveNaviworksDoc().GetModelItemsAll()); //all feeds in navis file

            return feeds.Count > 0;
        }
    }
}
