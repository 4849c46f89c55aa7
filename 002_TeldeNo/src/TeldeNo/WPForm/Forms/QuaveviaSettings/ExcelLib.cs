using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using OfficeOpenXml;

namespace TeldeNo.WPForm.Forms.QuaveviaSettings
{
    /// <summary>A row of a parameter list: the list (worksheet) it is on, and the parameter's group and acronym.</summary>
    public class ParamListRow
    {
        public string List { get; set; }
        public string pKnAcronymGroup { get; set; }
        public string pKnAcronym { get; set; }
        public override string ToString() => List;
    }

    /// <summary>
    /// The workbooks of extended parameters: each worksheet is a list, each row below the header a parameter
    /// (column A its group, column B its acronym; the parameter is named "group_acronym").
    /// </summary>
    public static class ExcelLib
    {
        /// <summary>The workbook last named, whose lists are read by name.</summary>
        private static string workbook;

        /// <summary>
        /// The workbook beside the saved document ("&lt;title&gt;_ExtParameters.xlsx"), made when missing with one list,
        /// "Parameters", of the document's parameters named "group_acronym". Null for a document never saved.
        /// </summary>
        public static string CreateExportGetFile(Document doc)
        {
            if (string.IsNullOrEmpty(doc.PathName)) return null;
            string path = Path.Combine(Path.GetDirectoryName(doc.PathName), Path.GetFileNameWithoutExtension(doc.Title) + "_ExtParameters.xlsx");
            if (File.Exists(path)) return path;
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var sheet = package.Workbook.Worksheets.Add("Parameters");
                sheet.Cells[1, 1].Value = "Group";
                sheet.Cells[1, 2].Value = "Acronym";
                int row = 2;
                foreach (var p in ExtParameterX.AllParametersWithPropertyName(doc, null).Where(p => p.mName.Contains('_')))
                {
                    int bar = p.mName.IndexOf('_');
                    sheet.Cells[row, 1].Value = p.mName.Substring(0, bar);
                    sheet.Cells[row++, 2].Value = p.mName.Substring(bar + 1);
                }
                package.Save();
            }
            return path;
        }

        /// <summary>
        /// For a workbook's path, its lists (one row each, by name); for the workbook's own name, all its rows;
        /// for the name of one of its lists, that list's rows. Anything else gives no rows.
        /// </summary>
        public static List<ParamListRow> ReadAllParamListInFile(string name)
        {
            if (name != null && File.Exists(name))
            {
                workbook = name;
                return Lists().Select(t => new ParamListRow { List = t.TableName }).ToList();
            }
            if (name == null || workbook == null) return new List<ParamListRow>();
            bool all = name == Path.GetFileNameWithoutExtension(workbook);
            return Lists().Where(t => all || t.TableName == name)
                .SelectMany(t => t.Rows.Cast<DataRow>().Select(r => new ParamListRow { List = t.TableName, pKnAcronymGroup = r[0]?.ToString(), pKnAcronym = r[1]?.ToString() }))
                .Where(r => !string.IsNullOrEmpty(r.pKnAcronymGroup) || !string.IsNullOrEmpty(r.pKnAcronym))
                .ToList();
        }

        /// <summary>The name of the list when the workbook has it, else null.</summary>
        public static string GetStatusKomareks(string list) =>
            workbook != null && Lists().Any(t => t.TableName == list) ? list : null;

        private static IEnumerable<DataTable> Lists() => Data.ExcelSheetToDs(workbook).Tables.Cast<DataTable>();
    }
}
