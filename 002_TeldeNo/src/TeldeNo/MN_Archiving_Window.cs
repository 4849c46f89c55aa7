using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>The archiving window's shared state that the commenting rules read.</summary>
    public static class MN_Archiving_Window
    {
        /// <summary>Set while the window's link filter is on.</summary>
        public static bool selectedLinksFilter;

        /// <summary>How many model items the window has selected.</summary>
        public static int selectedModelItemCount;
    }

    public static class DocumentPages
    {
        /// <summary>The dockable page shown for each document, set by whoever shows it.</summary>
        public static readonly Dictionary<Document, object> Pages = new Dictionary<Document, object>();

        /// <summary>The page shown for this document, or null.</summary>
        public static object GetPage(this Document doc) => Pages.TryGetValue(doc, out var page) ? page : null;
    }
}
