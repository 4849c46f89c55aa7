using System.IO;
using System.Linq;
using Autodesk.Revit.DB;

namespace TeldeNo.WPForm
{
    /// <summary>The documents and the filter elements the filter template window works with.</summary>
    public static class FiltersLib
    {
        /// <summary>The open document with that folder and file: the document itself or one open beside it (a link); null when none is open.</summary>
        public static Document Get_Doc_By_Path3(Document doc, string folder, string file)
        {
            string path = Path.Combine(folder ?? "", file ?? "");
            if (string.Equals(doc.PathName, path, System.StringComparison.OrdinalIgnoreCase)) return doc;
            return doc.Application.Documents.Cast<Document>().FirstOrDefault(d => string.Equals(d.PathName, path, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Deletes the document's filter elements of the template's name, in a transaction of its own.</summary>
        public static void LocalFilterRemoveTemplate(Document doc, string name)
        {
            var ids = new FilteredElementCollector(doc).OfClass(typeof(ParameterFilterElement)).Where(e => e.Name == name).Select(e => e.Id).ToList();
            if (ids.Count == 0) return;
            using (var t = new Transaction(doc, "Delete filter template"))
            {
                t.Start();
                doc.Delete(ids);
                t.Commit();
            }
        }
    }
}
