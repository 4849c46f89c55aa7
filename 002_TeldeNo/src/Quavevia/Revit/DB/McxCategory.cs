using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxCategory
    {
        /// <summary>
        /// A category set holding the built-in category of the active document; empty when no
        /// document is active.
        /// </summary>
        public static CategorySet GetCategorySet(this BuiltInCategory bic)
        {
            CategorySet set = new CategorySet();
            Document doc = McxRevitDoc.Get.GetActiveDocument;
            Category cat = doc == null ? null : Category.GetCategory(doc, bic);
            if (cat != null)
                set.Insert(cat);
            return set;
        }
    }
}
