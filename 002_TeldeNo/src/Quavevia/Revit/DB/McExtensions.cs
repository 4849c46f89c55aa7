using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    /// <summary>
    /// Small extensions the helper library calls on strings, ids, documents and geometry.
    /// </summary>
    public static class McExtensions
    {
        public static string F(this string format, params object[] args) => string.Format(format, args);

        public static bool IsNullString(this string value) => string.IsNullOrEmpty(value);

        public static BuiltInCategory ToBuiltInCategory(this int value) => (BuiltInCategory)value;

        /// <summary>
        /// The category of bic in the current document (ExtSolution.Document), as a set.
        /// </summary>
        public static CategorySet GetCategorySet(this BuiltInCategory bic)
        {
            var result = new CategorySet();
            Category category = ExtSolution.Document?.Settings.Categories.get_Item(bic);
            if (category != null) result.Insert(category);
            return result;
        }

        public static IEnumerable<T> GetElements<T>(this Document doc, Type type) =>
            new FilteredElementCollector(doc).OfClass(type).OfType<T>();

        /// <summary>
        /// The elements of the filter's categories that pass its element filter.
        /// </summary>
        public static IEnumerable<McElement> GetElements(this Document doc, ParameterFilterElement filter) =>
            new FilteredElementCollector(doc).WhereElementIsNotElementType()
                .WherePasses(new ElementMulticategoryFilter(filter.GetCategories()))
                .WherePasses(filter.GetElementFilter())
                .Select(a => new McElement(a)).ToList();

        public static T GetElementById<T>(this Document doc, ElementId id) where T : Element => doc.GetElement(id) as T;

        /// <summary>
        /// The element of this id in the current document (ExtSolution.Document).
        /// </summary>
        public static T ToMcElement<T>(this ElementId id) where T : Element => ExtSolution.Document?.GetElementById<T>(id);

        public static JsElementId ToJsElementId(this ElementId id) => new JsElementId(id, ExtSolution.Document);

        public static JsMaterial ToJsMaterial(this Material material) => new JsMaterial(material);

        /// <summary>
        /// The points of the solid's edges.
        /// </summary>
        public static List<XYZ> Tessellate(this Solid solid) => solid.Edges.Cast<Edge>().SelectMany(a => a.Tessellate()).ToList();
    }
}
