/*
 * Enables a command when the first collected comment that has a category falls in one of the
 * listed built-in categories. The active document's PathName must also appear among the loaded
 * Revit file paths.
 */
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Avaibility;

namespace TeldeNo.Availability.Utils
{
    public class McNv_Commenting_Parameter : IExternalCommandAvailability
    {
        /// <summary>
        /// Accepted categories; the comment's Category value must equal one of these exactly.
        /// </summary>
        BuiltInCategory[] navisRevitCategories = new BuiltInCategory[] {
            BuiltInCategory.OST_Floors,
            BuiltInCategory.OST_GenericModel,
            BuiltInCategory.OST_Walls,
            BuiltInCategory.OST_Ramps,
            BuiltInCategory.OST_Roofs,
            BuiltInCategory.OST_ShaftOpening
        };

        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            if (app.ActiveUIDocument == null) return false;
            var feeds = app.ActiveUIDocument.Document.CommentCollector(); //all comments available

            // Only the first comment with a non-null Category is tested, so later matching
            // comments cannot enable the command.
            var feed = feeds.Find(f => f.Category != null);
            return
                feed != null && feed.Category != null &&
                navisRevitCategories.ToList().Exists(c => feed.Category.Value == c)
                && app.ActiveUIDocument.GetLoadedRevitFilesPath().Contains
                (app.ActiveUIDocument.Document.PathName); 
        }
    }
}
