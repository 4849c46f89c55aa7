/*
 * Enables a command only when the active Navisworks document has model items and some are
 * selected. At least one document feed must also remain after its name is checked against that
 * selection. Any Revit InvalidOperationException raised along the way disables the command.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Avaibility;

namespace TeldeNo.Availability.Utils
{
    public class IsSelSetActiveAndFilter : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            if (app.ActiveUIDocument == null) return false;
            var feeds = app.ActiveUIDocument.Document.GetFeeds(); //all feeds

            var navis = app.ActiveUIDocument.GetActiveNaviworksDoc();
            // An empty Navisworks model disables the command before the selection is read.
            if (navis.GetModelItems().Count == 0)
                return false;
            var topItems = navis.GetModelItemsTop();
            try
            {
                var selectedModelItems = navis.GetSelectedModelItems();
                if (selectedModelItems.Count == 0)
                    return false;

                // arr holds consecutive indices for GetArrayByRange. With n model items and s
                // selected, when s equals the top-item count it is n..n+s (n=5, s=2 gives 5,6,7);
                // otherwise it is s..s+n-1 (s=2, n=5 gives 2..6).
                int[] arr = selectedModelItems.Count == topItems.Count
                    ? System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(System.Linq.Enumerable.Range(0, navis.GetModelItems().Count + selectedModelItems.Count + 1), navis.GetModelItems().Count))
                    : System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(selectedModelItems.Count, 1 + navis.GetModelItems().Count - 1));
                // A feed is kept only if GetArrayByRange on the second '@' segment of its name
                // yields no true. In addition, no selected item's SeriousName, with that segment
                // plus ':' removed, may contain the LastBefore("-") part of the name's first '_'
                // piece.
                feeds = feeds.Where(feed => !feed.Name.Split('@')[1]
                . GetArrayByRange(arr)
                .Contains(true) &&
                  !selectedModelItems.Any(m => m.SeriousName().Replace(
                      feed.Name.Split('@')[1] + ":", string.Empty)
                      .Contains(feed.Name.Split('@')[0].Split('_')[0].LastBefore("-")))).ToList();

                // True for two or more remaining feeds, or for a single feed whose name lacks
                // "?{".
                return feeds.Count > 0 && (feeds.Count > 1 || !feeds[0].Name.Contains("?{"));
            }
            catch (Autodesk.Revit.Exceptions.InvalidOperationException) 
            {
                return false;
            }
        }
    }
}
