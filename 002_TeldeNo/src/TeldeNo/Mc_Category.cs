/*
 * Category helpers for Revit elements and buttons. As written, CollectCategoryElements returns
 * null and GetRevitButtons returns null.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace TeldeNo
{
    public static class Mc_Category
    {
        internal static List<ElementLink> CollectCategoryElements(this BuiltInCategory categoryName, object data, bool includesubcategories, bool includepropertys, out List<string> name, out List<string> value)
        {
            // C# requires out parameters to be assigned before returning, so callers always get
            // two empty, non-null lists.
            name = new List<string>();
            value = new List<string>();
            return null;
        }




        public static List<Mc_RevitButton> GetRevitButtons()
        {
            return null;
        }
    }
}
