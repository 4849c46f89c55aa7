using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>What a filter template's links point at.</summary>
    public enum ElementLinkType { ParameterValue = 0, Element = 1 }

    public partial class ElementLink
    {
        public ElementId pLinkElementId { get; set; }
        public ElementLinkType pLinkTypeElement { get; set; }
        public string pLinkFileName { get; set; }
        public string pLinkFolderPath { get; set; }
    }

    /// <summary>The members the filter and parameter windows use.</summary>
    public partial class StorageManager
    {
        public partial class Filter
        {
            /// <summary>A filter made from a filter element (or a template element) of the document; kind is "Collection" or "Template".</summary>
            public Filter(Document doc, Element element, string kind)
            {
                Name = element.Name;
                Type = kind;
                FilterReference = element.Id.ToString();
                OwnerViewId = element.OwnerViewId;
                DocumentTitle = doc.Title;
                Values = new List<string>();
                pTemplateLink = new List<ElementLink>();
            }

            public Filter(Document doc, ElementId id, string kind) : this(doc, doc.GetElement(id), kind) { }

            /// <summary>The text of the named parameter on the filter's own element; "" when it has none.</summary>
            public static string GetFilterStaticParameterReference(Filter filter, string key)
            {
                var p = McRevitEnvironment.Doc?.GetElement(new ElementId(int.Parse(filter.FilterReference)))?.LookupParameter(key);
                return p == null ? "" : p.StorageType == StorageType.String ? p.AsString() ?? "" : p.AsValueString();
            }

            /// <summary>The id (as text) of the element the filter was made from.</summary>
            public string FilterReference { get; set; }
            public ElementId OwnerViewId { get; set; } = ElementId.InvalidElementId;

            public string pTemplateName { get; set; }
            public ElementLinkType pTemplateElementLinkType { get; set; }
            public string pTemplateFilterTypeEnum { get; set; }
            public ParameterX pTemplateParameterX { get; set; } = new ParameterX();
            public List<ElementLink> pTemplateLink { get; set; } = new List<ElementLink>();

            /// <summary>
            /// The filter as the panel shows it in the given mode ("Check", "Edit"), pointed at the target filter element.
            /// </summary>
            public Filter InstPanel(int panel, string reference, string mode, string a, string target, string b, string c, string d)
            {
                var f = (Filter)MemberwiseClone();
                f.Type = mode;
                f.FilterReference = target ?? reference;
                return f;
            }

            /// <summary>Applies the filter element the filter refers to in the view.</summary>
            public void MakeFilter(ElementId viewId, string mode)
            {
                var doc = McRevitEnvironment.Doc;
                var view = doc.GetElement(viewId) as View ?? doc.ActiveView;
                using (var t = new MxStaticTransaction("Filter " + mode))
                {
                    view.AddFilter(new ElementId(int.Parse(FilterReference)));
                }
            }
        }

        public partial class ParameterX
        {
            public ParameterX() { }

            /// <summary>A shared parameter as the parameter windows list it.</summary>
            public ParameterX(string name, string typeParam, string inCategory)
            {
                Name = name;
                mTypeParam = typeParam;
                pInCategory = inCategory;
                IsValid = true;
            }

            public string mName { get => Name; set => Name = value; }
            /// <summary>The id (as text) of the category the parameter is read on.</summary>
            public string mTypeParam { get; set; }
            public Element mCatParam { get; set; }
            /// <summary>The name of the category the parameter is bound to.</summary>
            public string pInCategory { get; set; }

            /// <summary>The shared parameters bound in the document to the category.</summary>
            public static List<ParameterX> GetSharedParameterFiltered(Document doc, System.Type type, BuiltInCategory bic) =>
                Bound(doc, c => c.Id.IntegerValue == (int)bic);

            /// <summary>The shared parameters bound in the document to any of the categories.</summary>
            public static List<ParameterX> GetParameterBinded(Document doc, CategorySet categories) =>
                Bound(doc, c => categories.Contains(c));

            static List<ParameterX> Bound(Document doc, Func<Category, bool> accept)
            {
                var lst = new List<ParameterX>();
                var it = doc.ParameterBindings.ForwardIterator();
                while (it.MoveNext())
                    if (it.Key is ExternalDefinition && it.Current is ElementBinding b)
                        foreach (Category c in b.Categories)
                            if (accept(c)) lst.Add(new ParameterX(it.Key.Name, c.Id.ToString(), c.Name));
                return lst;
            }

            /// <summary>The definitions of the shared parameter file the host has open (none when no file is set).</summary>
            public static List<ParameterX> InitAllCurrentSharedParameterFile()
            {
                var file = McRevitEnvironment.Doc?.Application.OpenSharedParameterFile();
                if (file == null) return new List<ParameterX>();
                return file.Groups.SelectMany(g => g.Definitions.Select(d => new ParameterX(d.Name, null, g.Name))).ToList();
            }

            /// <summary>The shared parameters the document holds.</summary>
            public static List<ParameterX> InitAllGlobalSharedParameterFile(Document doc) =>
                new FilteredElementCollector(doc).OfClass(typeof(SharedParameterElement)).Select(e => new ParameterX(e.Name, null, null)).ToList();
        }
    }
}
