/*
 * Extension methods for Revit view filters (ParameterFilterElement) and fill patterns. They
 * collect a document's filters, select them by category, name prefix or use in the active view,
 * create a single-rule filter, delete filters by name, and find fill pattern elements by name or
 * kind. Most queries start from a FilteredElementCollector over ParameterFilterElement or
 * FillPatternElement and narrow the result with LINQ, and several name queries reuse
 * GetParameterFilterElements(Document). CreateParameterFilter, and RemoveParameterFilter without
 * its transaction flag, change the document, so the caller needs a transaction open.
 */
using Autodesk.Revit.DB;
using Quavevia.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quavevia.Revit.DB
{
    public static class McxParameterFilterElement
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IEnumerable<McElement> GetElements(this ParameterFilterElement filter, RevitLinkInstance rlink)
        {
            // Returns null when either argument is null; otherwise the elements are read from the
            // linked document, not from the host document.
            if (filter == null || rlink == null) return null;
            IEnumerable<McElement> result = rlink.GetLinkDocument().GetElements(filter);
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void RemoveParameterFilter(this Document doc, string FilterName, bool IsUseTransaction)
        {
            // With IsUseTransaction true, the deletion runs in its own transaction. With false,
            // the caller must already have one open, because Revit allows deletions only inside a
            // transaction.
            if (IsUseTransaction == true)
            {
                using (var tr = new Transaction(doc))
                {
                    tr.Start("Remove Parameter Filter");
                    // Every filter whose name equals FilterName, ignoring case, is deleted, not
                    // only the first. The list is built before the loop, so deleting elements does
                    // not disturb the enumeration.
                    foreach (var item in doc.GetParameterFilterElements())
                    {
                        if (item.Name.Equals(FilterName, StringComparison.OrdinalIgnoreCase))
                        {
                            doc.Delete(item.Id);
                        }
                    }
                    tr.Commit();
                }
            }
            else
            {
                // Same loop as above, run inside the caller's transaction.
                foreach (var item in doc.GetParameterFilterElements())
                {
                    if (item.Name.Equals(FilterName, StringComparison.OrdinalIgnoreCase))
                    {
                        doc.Delete(item.Id);
                    }
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<ParameterFilterElement> GetParameterFilterElements(this Document doc)
        {
            // The collector returns ids only; each id is resolved to its element below.
            ICollection<ElementId> ids = new FilteredElementCollector(doc).OfClass(typeof(ParameterFilterElement)).ToElementIds();
            List<ParameterFilterElement> result = ids.Select(x => doc.GetElementById<ParameterFilterElement>(x)).ToList();
            return result;
        }

        /// <summary>
        /// no need to use this method due to elements with no category may come out.
        /// use specific element categories by specifying bics
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<ParameterFilterElement> GetParameterFilterElements(this Document doc, BuiltInCategory bic)
        {
            FilteredElementCollector collector = new FilteredElementCollector(doc);
            var eles = collector.OfClass(typeof(ParameterFilterElement)).ToElements().Cast<ParameterFilterElement>().ToList();
            var result = new List<ParameterFilterElement>();
            foreach (var item in eles)
            {
                // A filter is kept when its category list contains bic's id, even if it also lists
                // other categories.
                ICollection<ElementId> catIds = item.GetCategories();
                if (catIds.Contains(new ElementId(bic))) result.Add(item);
            }
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<ParameterFilterElement> GetParameterFilterElements(this Document doc, List<BuiltInCategory> bics)
        {
            FilteredElementCollector collector = new FilteredElementCollector(doc);
            var eles = collector.OfClass(typeof(ParameterFilterElement)).ToElements().Cast<ParameterFilterElement>().ToList();
            var result = new List<ParameterFilterElement>();
            foreach (var item in eles)
            {
                ICollection<ElementId> catIds = item.GetCategories();
                // Each category id goes through ToBuiltInCategory, and the filter is kept when any
                // of them is in bics; an empty bics list keeps nothing.
                if (catIds.Any(x => bics.Contains(x.IntegerValue.ToBuiltInCategory()))) result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// 목표 name으로 시작하는 parameterfilterelement
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<ParameterFilterElement> GetParameterFilterElements(this Document doc, string name)
        {
            // StartsWith without a comparison argument is case-sensitive and culture-based, unlike
            // the case-insensitive prefix match in GetFilters.
            return GetParameterFilterElements(doc).Where(x => x.Name.StartsWith(name)).ToList();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetListFilterNames(Document doc)
        {
            List<ParameterFilterElement> elements = doc.GetParameterFilterElements();

            // Names are returned in collector order, and repeated names are not removed here,
            // unlike in GetListFilterNamesInView.
            List<string> filterNames = elements.Select(x => x.Name).ToList();
            return filterNames;

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetListFilterNamesInView(Document doc)
        {
            View curView = doc.ActiveView;
            // Only filters applied to the active view are listed. Ids that no longer resolve to an
            // element are dropped, and a repeated name appears once.
            List<string> filterNames = curView.GetFilters().Select(x => doc.GetElement(x))
                .Where(x => x != null).Select(x => x.Name).Distinct().ToList();

            return filterNames;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Element> GetFilters(this View curView, string name_template)
        {
            Document doc = curView.Document;
            // Keeps filters on this view whose names start with name_template, ignoring case, e.g.
            // the template abc matches ABC-Walls.
            List<Element> eles = curView.GetFilters().Select(x => doc.GetElement(x))
                .Where(x => x != null && x.Name.StartsWith(name_template, StringComparison.OrdinalIgnoreCase)).ToList();

            return eles;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsFilter(this View curView, string name_template)
        {
            List<Element> eles = curView.GetFilters(name_template);
            // True when at least one filter on the view matches the prefix.
            return eles.Count > 0;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetListFilterNamesNotView(Document doc)
        {
            List<ParameterFilterElement> elements = doc.GetParameterFilterElements();
            List<string> viewFilters = doc.ActiveView.GetFilters().Select(x => doc.GetElement(x))
                .Where(x => x != null).Select(x => x.Name).Distinct().ToList();

            // List.Contains compares names exactly and case-sensitively, so a document filter
            // named Walls is still listed when the view only has one named walls.
            List<string> filterNames = elements.Where(x => !viewFilters.Contains(x.Name)).Select(x => x.Name).ToList();
            return filterNames;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static FillPatternElement GetFillPatternElement(Document doc, string name)
        {
            FilteredElementCollector collector1 = new FilteredElementCollector(doc).OfClass(typeof(FillPatternElement));
            var fpElements = collector1.ToElements().Cast<FillPatternElement>();
            // Exact name match ignoring case; returns null when no pattern has that name.
            var targetElement = fpElements.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            return targetElement;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ParameterFilterElement CreateParameterFilter(this Document doc, string FilterName, List<BuiltInCategory> bics,
                                                                BuiltInParameter bip, string valueStringEqual)
        {
            // Each BuiltInCategory becomes a category id that the filter applies to.
            var catIds = bics.Select(x => new ElementId(x)).ToList();

            ElementId paramId = new ElementId(bip);

            // The filter holds this single rule, which tests parameter bip for equality with
            // valueStringEqual. Create adds an element to doc, so an open transaction is needed.
            FilterRule rule1 = ParameterFilterRuleFactory.CreateEqualsRule(paramId, valueStringEqual);

            // Create the parameter filter
            // instance 
            ParameterFilterElement parameterFilterElement = ParameterFilterElement.Create(doc, FilterName, catIds, new ElementParameterFilter(rule1));
            return parameterFilterElement;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static FillPatternElement GetFillPatternSolidElement(Document doc)
        {
            FilteredElementCollector collector1 = new FilteredElementCollector(doc).
                OfClass(typeof(FillPatternElement));

            var FPElements = collector1.ToElements().Cast<FillPatternElement>();
            // Returns the first pattern that is a solid fill with a drafting target, or null;
            // solid fills with a model target are skipped.
            var PatternElement = FPElements.FirstOrDefault(x => x.GetFillPattern().IsSolidFill &&
                    x.GetFillPattern().Target == FillPatternTarget.Drafting);

            return PatternElement;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static FillPatternElement GetDoubleHatchPatternElement(Document doc)
        {
            FilteredElementCollector collector1 = new FilteredElementCollector(doc).
                OfClass(typeof(FillPatternElement));

            var FPElements = collector1.ToElements().Cast<FillPatternElement>();
            // Matches on the fill pattern's own name ending in Double Hatch, ignoring case, and
            // the first in collector order is returned.
            var PatternElement = FPElements.FirstOrDefault(x => x.GetFillPattern().Name.EndsWith("Double Hatch", StringComparison.OrdinalIgnoreCase));

            return PatternElement;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetParameterFilterNames(Document doc)
        {
            List<string> result = new List<string>();

            var collector = new FilteredElementCollector(doc);
            ICollection<ElementId> collection = collector.OfClass(typeof(ParameterFilterElement)).ToElementIds();

            // Collects the names of every filter in the document, in collector order, with no
            // prefix check.
            foreach (ElementId id in collection)
            {
                Element e = doc.GetElement(id);
                ParameterFilterElement parameterFilter = e as ParameterFilterElement;
                result.Add(parameterFilter.Name);
            }

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetParameterFilterNames(Document doc, string name)
        {
            List<string> result = new List<string>();

            var collector = new FilteredElementCollector(doc);
            ICollection<ElementId> collection = collector.OfClass(typeof(ParameterFilterElement)).ToElementIds();

            foreach (ElementId id in collection)
            {
                Element e = doc.GetElement(id);
                ParameterFilterElement parameterFilter = e as ParameterFilterElement;
                // Case-sensitive, culture-based prefix match, the same rule as
                // GetParameterFilterElements(Document, string).
                if (parameterFilter.Name.StartsWith(name))
                {
                    result.Add(parameterFilter.Name);
                }
            }

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetParameterFilterNames(Document doc, string name, bool isVisible)
        {
            List<string> result = new List<string>();

            var collector = new FilteredElementCollector(doc);
            ICollection<ElementId> collection = collector.OfClass(typeof(ParameterFilterElement)).ToElementIds();

            foreach (ElementId id in collection)
            {
                Element e = doc.GetElement(id);
                ParameterFilterElement parameterFilter = e as ParameterFilterElement;
                // Applies the same prefix match as the two-argument overload.
                if (parameterFilter.Name.StartsWith(name))
                {
                    result.Add(parameterFilter.Name);
                }
            }

            return result;
        }
    }
}
