using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using OfficeOpenXml;
using TeldeNo.Core;
using Xunit;

namespace TeldeNo.Tests
{
    public class KeyScheduleTests : IDisposable
    {
        private readonly string mir = Path.Combine(Path.GetTempPath(), "i5-mir-" + Guid.NewGuid().ToString("N"));
        private readonly string saved = Data.mirBasePath;

        public KeyScheduleTests()
        {
            Directory.CreateDirectory(Path.Combine(mir, "Store", "System"));
            Directory.CreateDirectory(Path.Combine(mir, "Store", "Excel"));
        }

        public void Dispose()
        {
            Data.mirBasePath = saved;
            Directory.Delete(mir, true);
        }

        [Theory]
        [InlineData("Key Visibility")]
        [InlineData("Excel To Key")]
        [InlineData("Key Colors")]
        [InlineData("Key To Excel")]
        public void EachCommandIsRefusedByTheActivationCheck(string button)
        {
            var host = Hosts.Quavevia("Models/keys-model.json");
            var before = host.Model();
            var result = host.Click(button);
            Assert.Equal(Result.Failed, result.Result);
            Assert.IsType<LicenseException>(result.Error);
            Assert.Equal(before, host.Model());
        }

        [Fact]
        public void KeyCommandsReadTheShippedConfigBeforeTheCheck()
        {
            var host = Hosts.Quavevia("Models/keys-model.json");
            Data.mirBasePath = null;
            host.Click("Excel To Key");
            Assert.Equal(Path.Combine(Hosts.Dir, "Mir"), Data.mirBasePath.TrimEnd(Path.DirectorySeparatorChar));
            Assert.Equal(5, Data.ExcelSheetToDs(Data.stpPath("KeyCodes")).Tables.Count);
        }

        private static void Workbook(string path, params string[][][] sheets)
        {
            using (var p = new ExcelPackage())
            {
                for (int s = 0; s < sheets.Length; s++)
                {
                    var sheet = p.Workbook.Worksheets.Add("S" + s);
                    for (int r = 0; r < sheets[s].Length; r++)
                        for (int c = 0; c < sheets[s][r].Length; c++) sheet.Cells[r + 1, c + 1].Value = sheets[s][r][c];
                }
                p.SaveAs(new FileInfo(path));
            }
        }

        // What ScheduleExcelToKey does after the activation check, in the same order.
        private static Result ImportKeys(ExternalCommandData revit)
        {
            Log.Execution("ScheduleSheetToKey");
            DataTable dscbMain = null, dscbPriceGroups = null, dscbCategory = null, dscbCompany = null;
            DataSet ds = Data.ExcelSheetToDs(Data.stpPath("KeyCodes"));
            if (ds.Tables.Count == 7) { dscbMain = ds.Tables[2]; dscbPriceGroups = ds.Tables[3]; dscbCategory = ds.Tables[4]; dscbCompany = ds.Tables[6]; }
            else if (ds.Tables.Count == 5) { dscbMain = ds.Tables[2]; dscbPriceGroups = ds.Tables[3]; dscbCategory = ds.Tables[4]; }
            else return Result.Failed;

            Document doc = revit.Application.ActiveUIDocument.Document;
            StructuredMirData mirData = KeyHelper.ReadStrutturedMirData(doc);
            while (true)
            {
                var filterMark = new List<ElementFilter>
                {
                    new ElementParameterFilter(new FilterElementIdRule(new ParameterValueProvider(new ElementId((int)BuiltInParameter.ELEM_CATEGORY_PARAM)), new FilterNumericEquals(), new ElementId((int)BuiltInCategory.OST_Schedules))),
                    new ElementParameterFilter(new FilterStringRule(new ParameterValueProvider(new ElementId((int)BuiltInParameter.HOST_GUID)), new FilterStringEquals(), Data.MarkKey, true)),
                };
                ElementId elemMarkId = new FilteredElementCollector(doc).WherePasses(new LogicalAndFilter(filterMark)).FirstElementId();
                if (elemMarkId == ElementId.InvalidElementId) break;
                Delete.Element(doc.GetElement(elemMarkId).Id);
            }
            string sPathExcel = Data.ExcelPath();
            KeyResult.UpdateMain(doc);
            DataTable dt = Quavevia.Excel.Excel.ReadExcel(sPathExcel);
            List<DataTableRecord> recordsList = DataTableRecord.FromDataTable(dt, mirData.MainCategories.Count, dscbMain, dscbPriceGroups, dscbCategory, dscbCompany);
            ProgressDialogForm.ExecuteAsync(() =>
            {
                foreach (DataTableRecord record in recordsList) Sch.ScheduleFunction.CreateScheduleFromExcel(doc, record, mirData);
                KeyResult.UpdateStatus(doc, 1, recordsList.Count, "KeySchedule - Excel");
            }, "Import Key Schedule from Excel", string.Format("{0} key record(s) found.".Translate("KS25"), recordsList.Count), true, ProgressBarStyle.Continuous);
            return Result.Succeeded;
        }

        [Theory]
        [InlineData(7, "Acme")]
        [InlineData(5, "CO1")]
        [InlineData(4, null)]
        public void KeyImportFollowsTheKeyCodeTableCount(int tables, string company)
        {
            var host = Hosts.Quavevia("Models/keys-model.json");
            var doc = host.Document;
            using (var t = new Transaction(doc, "main category")) { t.Start(); doc.Settings.Categories.NewSubcategory(Category.GetCategory(doc, BuiltInCategory.OST_SmartKeys), "Building A"); t.Commit(); }
            Data.mirBasePath = mir;
            var codes = new List<string[][]>
            {
                new[] { new[] { "Mark" } }, new[] { new[] { "Code" } },
                new[] { new[] { "Code", "Name" }, new[] { "M1", "General master" } },
                new[] { new[] { "Code", "Name" }, new[] { "P2", "Security" } },
                new[] { new[] { "Code", "Name" }, new[] { "C1", "Office" } },
                new[] { new[] { "Code" } },
                new[] { new[] { "Code", "Name" }, new[] { "CO1", "Acme" } },
            };
            Workbook(Data.stpPath("KeyCodes"), codes.GetRange(0, tables).ToArray());
            Workbook(Data.ExcelPath(), new[]
            {
                new[] { "Mark", "Name", "Building A", "PriceGroup", "Category", "Company" },
                new[] { "K01", "Entrance", "M1", "P2", "C1", "CO1" },
                new[] { "", "no mark", "M1", "P2", "C1", "CO1" },
                new[] { "K09", "Store", "", "P9" },
            });
            var before = host.Model();

            var result = ImportKeys(new ExternalCommandData(host.UIApplication));

            var k01 = doc.GetElement(new ElementId(40));
            if (company == null)
            {
                Assert.Equal(Result.Failed, result);
                Assert.Equal(before, host.Model());
                return;
            }
            Assert.Equal(Result.Succeeded, result);
            Assert.Equal("Entrance", k01.LookupParameter("Key Name").AsString());
            Assert.Equal("General master", k01.LookupParameter("Building A").AsString());
            Assert.Equal("Security", k01.LookupParameter("Price Group").AsString());
            Assert.Equal(company, k01.LookupParameter("Company").AsString());
            Assert.Equal("Store", doc.GetElement(new ElementId(41)).LookupParameter("Key Name").AsString());
        }

        [Fact]
        public void KeyColorsSkipABadNumberAndKeepTheFirstOfARepeatedName()
        {
            var host = Hosts.Quavevia("Models/keys-model.json");
            var doc = host.Document;
            using (var t = new Transaction(doc, "sub category")) { t.Start(); doc.Settings.Categories.NewSubcategory(Category.GetCategory(doc, BuiltInCategory.OST_Doors), "Frame"); t.Commit(); }
            Data.mirBasePath = mir;
            File.WriteAllText(Path.Combine(mir, "Store", "System", "Key-Category-Colors.csv"), "Category,Color\nDoors,-16776961\nWalls,blue\nDoors,-65536\nWindows,-16744448\n");
            File.WriteAllText(Path.Combine(mir, "Store", "System", "Key-SubCategory-Colors.csv"), "SubCategory,Color\nFrame,-256\n");

            // What ScheduleExcelToKeyColors does after the activation check, in the same order.
            foreach (var (file, apply) in new (string, Action<Document, Hashtable>)[]
                { ("Key-Category-Colors.csv", KeyHelper.SetParameter_MainCategories_ColorList), ("Key-SubCategory-Colors.csv", KeyHelper.SetParameter_SubCategories_ColorList) })
            {
                DataTable dtCategoryColor = Data.ExcelSheetToDt(Path.Combine(Data.mirBasePath, "Store", "System", file));
                var colorList = new Hashtable();
                foreach (DataRow row in dtCategoryColor.Rows)
                {
                    try { colorList.Add(row[0].ToString(), System.Drawing.Color.FromArgb(int.Parse(row[1].ToString()))); }
                    catch (Exception) { }
                }
                apply(doc, colorList);
            }

            string Rgb(Category c) => c.LineColor.Red + "," + c.LineColor.Green + "," + c.LineColor.Blue;
            Assert.Equal("0,0,255", Rgb(Category.GetCategory(doc, BuiltInCategory.OST_Doors)));
            Assert.Equal("0,0,0", Rgb(Category.GetCategory(doc, BuiltInCategory.OST_Walls)));
            Assert.Equal("0,128,0", Rgb(Category.GetCategory(doc, BuiltInCategory.OST_Windows)));
            Assert.Equal("255,255,0", Rgb(Category.GetCategory(doc, BuiltInCategory.OST_Doors).SubCategories.get_Item("Frame")));
        }
    }
}
