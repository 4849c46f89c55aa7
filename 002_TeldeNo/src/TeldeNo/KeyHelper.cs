using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TeldeNo.Core;

namespace TeldeNo
{
    /// <summary>The key system's structure in a model: its main categories are the Smart Keys subcategories.</summary>
    public class StructuredMirData
    {
        public List<Category> MainCategories { get; } = new List<Category>();
    }

    public static class KeyHelper
    {
        /// <summary>Reads the model's key structure; the model becomes the one Delete works on.</summary>
        public static StructuredMirData ReadStrutturedMirData(Document doc)
        {
            Delete.Document = doc;
            var data = new StructuredMirData();
            Category keys = Category.GetCategory(doc, BuiltInCategory.OST_SmartKeys);
            if (keys != null) data.MainCategories.AddRange(keys.SubCategories.Cast<Category>().OrderBy(c => c.Name));
            return data;
        }

        /// <summary>Gives each category named in the list (name → System.Drawing.Color) its line colour.</summary>
        public static void SetParameter_MainCategories_ColorList(Document doc, Hashtable colorList) =>
            SetColors(doc, doc.Settings.Categories.Cast<Category>(), colorList, "Key Category Colors");

        /// <summary>Gives each subcategory named in the list its line colour, under whichever category it is.</summary>
        public static void SetParameter_SubCategories_ColorList(Document doc, Hashtable colorList) =>
            SetColors(doc, doc.Settings.Categories.Cast<Category>().SelectMany(c => c.SubCategories.Cast<Category>()), colorList, "Key SubCategory Colors");

        private static void SetColors(Document doc, IEnumerable<Category> categories, Hashtable colorList, string name)
        {
            using (var t = new Transaction(doc, name))
            {
                t.Start();
                foreach (Category c in categories.ToList())
                    if (colorList[c.Name] is System.Drawing.Color color)
                        c.LineColor = new Color(color.R, color.G, color.B);
                t.Commit();
            }
        }
    }

    public static class Delete
    {
        /// <summary>The model the key subsystem works on (set by KeyHelper.ReadStrutturedMirData).</summary>
        public static Document Document;

        /// <summary>Deletes the element (and what depends on it) in its own transaction.</summary>
        public static void Element(ElementId id)
        {
            using (var t = new Transaction(Document, "Delete Element"))
            {
                t.Start();
                Document.Delete(id);
                t.Commit();
            }
        }
    }

    /// <summary>Reports the key-schedule import's progress and result to the project's log.</summary>
    public static class KeyResult
    {
        public static void UpdateMain(Document doc) =>
            Log.Info(0, FileType.ProjectRevit, "Key schedule of " + doc.Title + ": reading the key workbook.");

        public static void UpdateStatus(Document doc, int status, int count, string source)
        {
            Log.Info(status, FileType.ProjectRevit, string.Format("Key schedule of {0}: {1} record(s) from {2}.", doc.Title, count, source));
            Log.SaveProgress(FileType.ProjectRevit);
        }
    }
}
