using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace ParameterHelpers
{
    /// <summary>
    /// Which parameters of an element ParameterHelper reads: those of its type, those of the
    /// instance, or both.
    /// </summary>
    internal enum ParType
    {
        All,
        Type,
        Instance
    }

    /// <summary>
    /// Passes the elements that have a parameter with the given name; with no name every element
    /// passes.
    /// </summary>
    internal class ParameterNameFilter : ElementSlowFilter
    {
        private readonly string name;

        public ParameterNameFilter(string name)
        {
            this.name = name;
        }

        public override bool PassesFilter(Element element) => name == null || element.LookupParameter(name) != null;
    }

    internal static class ParameterExtensions
    {
        /// <summary>
        /// The parameters of the element's type; an element type gives its own.
        /// </summary>
        public static ICollection<Parameter> GetTypeParameters(this Element element)
        {
            Element type = element is ElementType ? element : element.Document?.GetElement(element.GetTypeId());
            return type == null ? new List<Parameter>() : type.Parameters.Cast<Parameter>().ToList();
        }

        /// <summary>
        /// The parameters of the instance itself; an element type has none.
        /// </summary>
        public static ICollection<Parameter> GetInstanceParameters(this Element element)
        {
            return element is ElementType ? new List<Parameter>() : element.Parameters.Cast<Parameter>().ToList();
        }

        /// <summary>
        /// Keeps the elements that have every parameter of the prototype of that kind, by name;
        /// with matchValues their values must match too.
        /// </summary>
        public static FilteredElementCollector FilterElemsWithParameter(this FilteredElementCollector col, Element prototype, ParType kind, bool matchValues)
        {
            List<Parameter> wanted = prototype.GetParameters(kind);
            return col.WherePasses(new PrototypeFilter(wanted, kind, matchValues));
        }

        private class PrototypeFilter : ElementSlowFilter
        {
            private readonly List<Parameter> wanted;
            private readonly ParType kind;
            private readonly bool matchValues;

            public PrototypeFilter(List<Parameter> wanted, ParType kind, bool matchValues)
            {
                this.wanted = wanted; this.kind = kind; this.matchValues = matchValues;
            }

            public override bool PassesFilter(Element element)
            {
                List<Parameter> have = element.GetParameters(kind);
                return wanted.All(w => have.Any(h => h.Definition.Name == w.Definition.Name
                    && (!matchValues || h.AsValueString() == w.AsValueString())));
            }
        }
    }

    /// <summary>
    /// Finds a shared parameter that is bound in one of the application's open documents.
    /// </summary>
    internal static class BoundSharedParameters
    {
        public static SharedParameterElement FindBoundSharedParameter(Application app, string name)
        {
            foreach (Document doc in app.Documents)
            {
                SharedParameterElement found = new FilteredElementCollector(doc).OfClass(typeof(SharedParameterElement))
                    .Cast<SharedParameterElement>()
                    .FirstOrDefault(s => s.Name == name && doc.ParameterBindings.get_Item(s.GetDefinition()) != null);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
