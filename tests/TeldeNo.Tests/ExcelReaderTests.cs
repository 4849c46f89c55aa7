using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.IO;
using System.Linq;
using ElementFiltering2;
using ElementImport;
using OfficeOpenXml;
using Xunit;

namespace TeldeNo.Tests
{
    public class ExcelReaderTests : IDisposable
    {
        private readonly List<string> files = new List<string>();

        public void Dispose() => files.ForEach(File.Delete);

        /// <summary>A class table: columns B to E hold class code, subclass code, name, unit.</summary>
        private string Table(params string[][] rows)
        {
            var path = Path.Combine(Path.GetTempPath(), "i12-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                var ws = package.Workbook.Worksheets.Add("Classes");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        if (rows[r][c] != null) ws.Cells[r + 1, c + 2].Value = rows[r][c];
                package.Save();
            }
            files.Add(path);
            return path;
        }

        private static string Tree(IEnumerable<Mc_Class> classes) =>
            string.Join(" ", classes.Select(c => $"{c.Code}:{c.Name}:{c.Unit}[{Tree(c.ChildClasses)}]"));

        [Fact]
        public void LoaderReadsClassesWithTheirSubclasses()
        {
            var classes = Table(new[] { "10", null, "Walls", "m2" }, new[] { "20", null, "Floors", "m2" }, new[] { "40", null, "Roofs", null });
            var subclasses = Table(
                new[] { "10", " 10.1 ", "Outer walls (padded)", "m2" },
                new[] { "10", "10.1", "Outer walls", "m2" },
                new[] { "10", "10.2", "Inner walls", "m" },
                new[] { "20", "20.1", "Slabs", "m3" },
                new[] { "30", "30.1", "No such class", "m" });

            var result = new ElementLoader().ReadElements(null, classes, subclasses, null);

            // Rows are read last to first; a padded code is trimmed and so is not added twice;
            // a subclass whose class is missing is left out; an empty unit stays empty.
            Assert.Equal("40:Roofs:[] 20:Floors:m2[20.1:Slabs:m3[]] 10:Walls:m2[10.2:Inner walls:m[] 10.1:Outer walls:m2[]]", Tree(result));
        }

        private static dynamic Record(int storage, string framenum, string note)
        {
            dynamic r = new ExpandoObject();
            r.storage = storage; r.framenum = framenum; r.note = note;
            return r;
        }

        [Fact]
        public void ConverterTakesTheFirstStoredRecord()
        {
            var records = new List<dynamic> { Record(1, "1", "Archived"), Record(0, "1.2.3", "Slabs"), Record(0, "4", "Roofs") };

            Mc_Class result = ElementConverter.ConvertToElement(records);

            Assert.Equal("1.2.3:Slabs:3", $"{result.Code}:{result.Name}:{result.Level}");
            Assert.Null(ElementConverter.ConvertToElement(new List<dynamic> { Record(2, "5", "Other") }));
        }

        [Fact]
        public void ExcelElementQueryAndLinkRegistryAreRefusedByTheLicence()
        {
            var book = Table(new[] { "10", null, "Walls", "m2" });

            var excel = Assert.Throws<TypeInitializationException>(() => Excel.ExcelCom.WorkWithExcel(book, "Classes"));
            Assert.IsType<LicenseException>(excel.InnerException);
            var query = Assert.Throws<TypeInitializationException>(() => ElementFilters.ElementQuery.IsElementOfType<Autodesk.Revit.DB.Wall>(null));
            Assert.IsType<LicenseException>(query.InnerException);
            var links = Assert.Throws<TypeInitializationException>(() => ElementLinking.ElementLinkRegistry.Links.Count);
            Assert.IsType<LicenseException>(links.InnerException);
        }
    }
}
