using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Navis = Autodesk.Navisworks.Api;

namespace TeldeNo.Avaibility
{
    /// <summary>
    /// A feed is a selection set saved in the Navisworks document open beside the host; its name
    /// reads "&lt;prefix&gt;_…@&lt;range&gt;".
    /// </summary>
    public class Feed
    {
        public Feed(Navis.SelectionSet set)
        {
            Name = set.DisplayName;
            Items = set.ExplicitModelItems;
        }

        public string Name { get; }
        public List<Navis.ModelItem> Items { get; }
    }

    /// <summary>A feed carrying comments, with the host category of its first item.</summary>
    public class CommentFeed : Feed
    {
        public CommentFeed(Navis.SelectionSet set, BuiltInCategory? category) : base(set)
        {
            Category = category;
            Comments = new FeedComments(set.Comments);
        }

        public BuiltInCategory? Category { get; }
        public FeedComments Comments { get; }
    }

    public class FeedComments
    {
        private readonly List<Navis.Comment> comments;

        public FeedComments(List<Navis.Comment> comments) { this.comments = comments; }

        /// <summary>True when every comment is approved or resolved.</summary>
        public bool Valid => comments.Count > 0 && comments.All(c => c.Status == Navis.CommentStatus.Approved || c.Status == Navis.CommentStatus.Resolved);

        /// <summary>The approved comments; their Author is the approver's GUID.</summary>
        public List<Navis.Comment> Authorized => comments.Where(c => c.Status == Navis.CommentStatus.Approved).ToList();
    }

    /// <summary>The static list of link instances the Navisworks item proxy works on.</summary>
    public static class Proxy_GetNavisworksItem_Command
    {
        public static List<RevitLinkInstance> Links { get; } = new List<RevitLinkInstance>();
    }

    public static class NaviFeeds
    {
        /// <summary>The Navisworks document open beside the host, or null.</summary>
        public static Navis.Document GetActiveNaviworksDoc(this UIDocument uidoc) => Navis.Application.ActiveDocument;

        /// <summary>The Revit files loaded into the active Navisworks document.</summary>
        public static List<string> GetLoadedRevitFilesPath(this UIDocument uidoc) =>
            uidoc.GetActiveNaviworksDoc().Models.Select(m => m.SourceFileName).ToList();

        /// <summary>Every item of every model, each root first.</summary>
        public static List<Navis.ModelItem> GetModelItemsAll(this Navis.Document navis) =>
            navis.Models.SelectMany(m => m.RootItem.DescendantsAndSelf).ToList();

        /// <summary>The items that carry geometry.</summary>
        public static List<Navis.ModelItem> GetModelItems(this Navis.Document navis) =>
            navis.GetModelItemsAll().Where(i => i.HasGeometry).ToList();

        /// <summary>The root item of each model.</summary>
        public static List<Navis.ModelItem> GetModelItemsTop(this Navis.Document navis) =>
            navis.Models.Select(m => m.RootItem).ToList();

        public static List<Navis.ModelItem> GetSelectedModelItems(this Navis.Document navis) =>
            navis.CurrentSelection.SelectedItems.ToList();

        /// <summary>The item's display name, or its class name when that is empty.</summary>
        public static string SeriousName(this Navis.ModelItem item) =>
            string.IsNullOrEmpty(item.DisplayName) ? item.ClassDisplayName : item.DisplayName;

        /// <summary>The feeds of the active Navisworks document; none when no document is open.</summary>
        public static List<Feed> GetFeeds(this Document doc) =>
            Navis.Application.ActiveDocument?.SelectionSets.Select(s => new Feed(s)).ToList() ?? new List<Feed>();

        /// <summary>The feeds that carry comments.</summary>
        public static List<CommentFeed> CommentCollector(this Document doc) =>
            Navis.Application.ActiveDocument?.SelectionSets.Where(s => s.Comments.Count > 0)
                .Select(s => new CommentFeed(s, s.ExplicitModelItems.Select(i => doc.Settings.Categories.get_Item(i.ClassDisplayName)?.BuiltInCategory).FirstOrDefault()))
                .ToList() ?? new List<CommentFeed>();

        /// <summary>Keeps the feeds holding at least one of the items.</summary>
        public static List<T> Winnow<T>(this List<T> feeds, IEnumerable<Navis.ModelItem> items) where T : Feed
        {
            var present = new HashSet<Navis.ModelItem>(items);
            return feeds.Where(f => f.Items.Any(present.Contains)).ToList();
        }

        /// <summary>The current user's author GUID: a name-based GUID of the host's user name.</summary>
        public static string GetAuthorGuid(this Document doc)
        {
            using (var md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(doc.Application.Username))).ToString();
        }

        public static bool IsShared(this Document doc) => doc.IsWorkshared;

        /// <summary>For each value, whether it lies in the range text ("4", "2-6", or a comma list of those).</summary>
        public static IEnumerable<bool> GetArrayByRange(this string range, int[] values)
        {
            var parts = range.Split(',').Select(p => p.Split('-')).ToList();
            return values.Select(v => parts.Any(p =>
                int.TryParse(p[0], out var from) && int.TryParse(p[p.Length - 1], out var to) && v >= from && v <= to));
        }

        /// <summary>The text before the last occurrence of mark; the whole text when mark is absent.</summary>
        public static string LastBefore(this string text, string mark)
        {
            var i = text.LastIndexOf(mark, StringComparison.Ordinal);
            return i < 0 ? text : text.Substring(0, i);
        }
    }
}
