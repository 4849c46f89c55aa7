/*
 * Enables a command when at least one collected comment passes three filters. Its name must
 * contain none of the excluded markers, and it must be Valid or authorised for the current author.
 * Winnow must also keep it against every model item of the active Navisworks document.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Avaibility;

namespace TeldeNo.Availability.Utils
{
    public class McNv_IsSelSetActive : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            if (app.ActiveUIDocument == null) return false;
            var feeds = app.ActiveUIDocument.Document.CommentCollector(); //all comments available

            // Markers are matched case-insensitively as substrings; a name containing either one
            // is dropped.
            var names = new List<string> { "uncommented", "~nav_" };

            var authorID = app.ActiveUIDocument.Document.GetAuthorGuid();

            // The author check compares each authorised entry's Author.ToString() with the value
            // from GetAuthorGuid using Equals.
            feeds = (from feed in feeds
                     let nameExists = names.Exists(name => feed.Name.ToLower().Contains(name.ToLower()))
                     where !nameExists &&
                      (feed.Comments.Valid ||
                     feed.Comments.Authorized.Exists(AA =>
                     AA.Author.ToString().Equals(authorID)))
                     select feed).ToList();

            feeds = feeds.Winnow(app.ActiveUIDocument.GetActiveNaviworksDoc().GetModelItemsAll()); //all comments in navis file

            return feeds.Count > 0;
        }
    }
}
