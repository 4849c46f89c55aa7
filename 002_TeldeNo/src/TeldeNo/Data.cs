using System.Data;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Microsoft.VisualBasic.FileIO;
using OfficeOpenXml;

namespace TeldeNo
{
    public enum FileType
    {
        System,
        ProjectRevit
    }

    public enum ExcelType
    {
        Key
    }

    /// <summary>
    /// Paths of the key-schedule data under mirBasePath (Store\System for the setup workbooks
    /// and colour lists, Store\Excel for the key workbooks), and the readers of those files.
    /// </summary>
    public static class Data
    {
        /// <summary>Set by Core.DataInitialization.ReadConfigFile.</summary>
        public static string mirBasePath;

        /// <summary>The HOST_GUID value of the mark-range schedules.</summary>
        public const string MarkKey = "5b1f0c6e-2d7a-4f38-9c1e-8a4d3b72e915";

        public static string stpPath(string name) => Path.Combine(mirBasePath, "Store", "System", name + ".xlsx");

        public static string ExcelPath() => Path.Combine(mirBasePath, "Store", "Excel", "Key.xlsx");

        public static string ExcelSheetPath(Document doc, ExcelType type) =>
            Path.Combine(mirBasePath, "Store", "Excel", Path.GetFileNameWithoutExtension(doc.Title) + "_" + type + ".xlsx");

        /// <summary>Every worksheet of the workbook as a table, in sheet order.</summary>
        public static DataSet ExcelSheetToDs(string path)
        {
            var ds = new DataSet();
            using (var package = new ExcelPackage(new FileInfo(path)))
                foreach (ExcelWorksheet sheet in package.Workbook.Worksheets)
                    ds.Tables.Add(SheetToDt(sheet));
            return ds;
        }

        /// <summary>A CSV file, or the first worksheet of a workbook, as a table.</summary>
        public static DataTable ExcelSheetToDt(string path)
        {
            if (!path.EndsWith(".csv", System.StringComparison.OrdinalIgnoreCase))
                using (var package = new ExcelPackage(new FileInfo(path)))
                    return SheetToDt(package.Workbook.Worksheets.First());

            var dt = new DataTable(Path.GetFileNameWithoutExtension(path));
            using (var parser = new TextFieldParser(path) { TextFieldType = FieldType.Delimited })
            {
                parser.SetDelimiters(",");
                if (parser.EndOfData) return dt;
                foreach (string header in parser.ReadFields()) dt.Columns.Add(UniqueColumn(dt, header));
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    dt.Rows.Add(fields.Take(dt.Columns.Count).ToArray<object>());
                }
            }
            return dt;
        }

        // The first row holds the column names.
        private static DataTable SheetToDt(ExcelWorksheet sheet)
        {
            var dt = new DataTable(sheet.Name);
            if (sheet.Dimension == null) return dt;
            for (int c = 1; c <= sheet.Dimension.End.Column; c++) dt.Columns.Add(UniqueColumn(dt, sheet.Cells[1, c].Text));
            for (int r = 2; r <= sheet.Dimension.End.Row; r++)
            {
                DataRow row = dt.NewRow();
                for (int c = 1; c <= dt.Columns.Count; c++) row[c - 1] = sheet.Cells[r, c].Text;
                dt.Rows.Add(row);
            }
            return dt;
        }

        private static string UniqueColumn(DataTable dt, string name) =>
            string.IsNullOrEmpty(name) || dt.Columns.Contains(name) ? "Column" + (dt.Columns.Count + 1) : name;
    }
}
