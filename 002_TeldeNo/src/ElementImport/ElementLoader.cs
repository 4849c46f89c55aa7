/*
 * Builds a list of Mc_Class trees from two Excel worksheets. ReadElements first runs ProcessTable
 * on the class table with rowType 0, which adds top-level entries. It then runs it on the subclass
 * table with rowType 1, which attaches rows to entries with the same class code.
 * ConvertDirectoryToClass builds a similar tree from nested folder names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using System.IO;
using System.Data;
using TeldeNo;
using OfficeOpenXml;

namespace ElementImport
{
    internal class ElementLoader
    {
        private void ProcessTable(List<Mc_Class> classes, string tablePath, int rowType)
        {
            using (var package = new ExcelPackage(new FileInfo(tablePath)))
            {
                var worksheet = package.Workbook.Worksheets.First();
                var rowCount = worksheet.Dimension.Rows;

                
                // Columns B to E map to row indexes 0 to 3 as class code, subclass code, name and
                // unit; worksheet.Cells[i, 3] is column C, the subclass code.
                // Trimming happens before the rows are read, so codes with padding spaces still
                // compare equal to codes in the other table.
                for (int i = 1; i <= rowCount; i++)
                { worksheet.Cells[i, 3].RichText.Text = worksheet.Cells[i, 3].Text.Trim(' '); }

                // Each row becomes four strings from columns B to E. A cell whose first rich-text
                // run contains a space gives its displayed Text, and any other cell gives its
                // Value as a string, or null when empty.
                var rows = Enumerable.Range(1, rowCount)
                    .Select(r => Enumerable.Range(2, 4).Select(c => worksheet.Cells[r, c]).Select(x => x.RichText.Count() != 0 && x.RichText.First().Text.Contains(" ") ? x.Text : x.Value?.ToString()).ToList())
                    .ToList();

                // Rows are walked from the bottom up, so entries are added in reverse sheet order.
                for (int i = rows.Count() - 1; i >= 0; i--)
                {
                    var row = rows[i];
                    var classCode = row[0];
                    var subClassCode = row[1];
                    var name = row[2];
                    var unit = row[3];

                    // A row is skipped when its key column for this table is empty. If its class
                    // code matches an entry that has no child with its subclass code, it becomes a
                    // level-1 child of that entry.
                    if ((rowType == 0 ? classCode : subClassCode) is not null)
                        if (classes.Any(x => x.Code == classCode && x.ChildClasses.All(x => x.Code != subClassCode)))
                        {
                            // The Any check above guarantees a matching code, so FirstOrDefault
                            // cannot return null here.
                            classes.FirstOrDefault(x => x.Code == classCode)
                             .ChildClasses
                             .Add(new Mc_Class(subClassCode, name, 1, []) { Unit = unit });
                        }
                        else
                        {
                            (rowType == 0 ? classes : classes.SelectMany(x => x.ChildClasses).ToList()).Add(new Mc_Class(rowType == 0 ? classCode : subClassCode, name, 1) { Unit = unit });
                        }
                }
            }
        }
        /// <summary>
        /// Folder names take the form code (name), so "01 (Walls)" gives code 01 and name Walls,
        /// and each subfolder becomes a child one level deeper.
        /// </summary>
        private Mc_Class ConvertDirectoryToClass(DirectoryInfo directoryInfo, int level)
        {
            var code = directoryInfo.Name.Split(new[] { " (" }, StringSplitOptions.None)[0];
            var children = directoryInfo.EnumerateDirectories().Select(x => ConvertDirectoryToClass(x, level + 1)).ToList();
            var name = directoryInfo.Name.Split('(')[1].Split(')')[0];
            return new Mc_Class(code, name, level) { ChildClasses = children };
        }

        public List<Mc_Class> ReadElements(string sharedParametersPath, string iosuniversalclasstablePath, string iosuniversalsubclasstablePath,string className)
        {
            
           
            var classes = new List<Mc_Class>();
            ProcessTable(classes, iosuniversalclasstablePath, 0);
            ProcessTable(classes, iosuniversalsubclasstablePath, 1);
            return classes;
        }
    }
}
