using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Autodesk.Revit.DB;
using ParameterX = TeldeNo.StorageManager.ParameterX;

namespace TeldeNo.WPForm.Forms.QuaveviaSettings
{
    /// <summary>What the caller of the filter and parameter windows hands them, and what they hand back (pg).</summary>
    public static class SessionData
    {
        public static Document document;
        /// <summary>The ids of the categories the parameters are chosen for; null to use categorySet.</summary>
        public static IEnumerable<ElementId> mGuids;
        public static CategorySet categorySet;
        /// <summary>The parameter names that may be listed; null for all.</summary>
        public static IEnumerable<PG_PGNameParam> pgs;
        public static List<ExtParameterItem> pg;
        /// <summary>The start of the titles of the documents whose shared parameters count as global.</summary>
        public static string rvtfilename_base;
        public static IEnumerable<StorageManager.Filter> filters = new List<StorageManager.Filter>();
    }

    public class PG_PGNameParam
    {
        public string pgName { get; set; }
    }

    /// <summary>A row of the extended-parameter window: a parameter "group_acronym" of a list, with the parameters it matches.</summary>
    public class ExtParameterItem
    {
        /// <summary>Lime when the document has the parameter, red when not.</summary>
        public Brush mStatus { get; set; }
        public string mName { get; set; }
        public string mAcr { get; set; }
        public string mGro { get; set; }
        public List<ParameterX> mParameterBinding { get; set; }
        public List<ParameterX> mParameterLocal { get; set; }
        public List<ParameterX> mParameterGlobal { get; set; }
        /// <summary>The names of the categories the parameter is bound to.</summary>
        public List<string> pInCategory { get; set; } = new List<string>();
        public string mTypeParam { get; set; }
    }

    /// <summary>A parameter of the document by name.</summary>
    public class ExtParameterX
    {
        public string mName { get; set; }

        /// <summary>The parameters bound in the document and its shared parameters; a name given keeps those of that name only.</summary>
        public static IEnumerable<ExtParameterX> AllParametersWithPropertyName(Document doc, string name)
        {
            var names = new List<string>();
            var it = doc.ParameterBindings.ForwardIterator();
            while (it.MoveNext()) names.Add(it.Key.Name);
            names.AddRange(new FilteredElementCollector(doc).OfClass(typeof(SharedParameterElement)).Select(e => e.Name));
            return names.Distinct().Where(n => name == null || n == name).Select(n => new ExtParameterX { mName = n }).ToList();
        }
    }
}
