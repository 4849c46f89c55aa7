using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using LANDATEC;
using TeldeNo.Forms.Filters;
using TeldeNo.WPForm;
using TeldeNo.WPForm.Forms.QuaveviaSettings;
using WeldeLia;
using Xunit;

namespace TeldeNo.Tests
{
    /// <summary>
    /// The logic behind the WPF windows (the windows themselves need WPF, which Mono lacks):
    /// the filter library and parameter database of the filter editors, the isolate command's filter
    /// update, the custom filters' store, and the filter-by-parameters and element selector rules.
    /// </summary>
    public class FilterWindowLogicTests : IDisposable
    {
        private static readonly string[] Files = { SettingsManager.FilePath.Replace('\\', '/') };

        public FilterWindowLogicTests()
        {
            foreach (var f in Files) File.Delete(f);
        }

        public void Dispose()
        {
            foreach (var f in Files) File.Delete(f);
            WeldeLia.Settings._filterList = new List<WeldeLia.Filter>();
        }

        [Fact]
        public void FilterLibraryGivesTemplatesAndGroupSources()
        {
            WeldeLia.Settings._filterList = new List<WeldeLia.Filter>
            {
                new WeldeLia.Filter { Group = "Project | Doors", Name = "Fire doors", Type = "Door", Category = "OST_Doors" },
            };
            var template = FilterList.GetTemplateFilters().Single();
            Assert.Equal(("Project | Doors", "Fire doors", "Door", "OST_Doors"), (template.GroupFilter, template.NameFilter, template.TypeFilter, template.CategoryFilter));

            // a group that names its source gives the filter that source; one that names none leaves it
            var filter = new WeldeLia.Filter { Group = "Project | Doors", Source = "Library" };
            Assert.Equal("Project", filter.GetGroupType());
            Assert.Equal("Project", filter.Source);
            var plain = new WeldeLia.Filter { Group = "Doors", Source = "Library" };
            Assert.Null(plain.GetGroupType());
            Assert.Equal("Library", plain.Source);
        }

        [Fact]
        public void ParameterDatabaseReadsSessionOverSavedDefaults()
        {
            Assert.Equal(0.0, StaticMethods.getDesiredOpacity());
            StaticMethods.SaveDefaultParameter("DesiredOpacity", "45");
            Assert.Equal(45.0, StaticMethods.getDesiredOpacity());
            StaticMethods.setParameterDb("DesiredOpacity", "70");
            Assert.Equal("70", StaticMethods.getParameterDb("DesiredOpacity"));
            StaticMethods.setParameterDb("DesiredOpacity", "much");
            Assert.Equal(0.0, StaticMethods.getDesiredOpacity());
            Assert.Null(StaticMethods.getParameterDb("WorkingDirect"));
        }

        [Fact]
        public void TemplatePathsAreStoredInOneForm()
        {
            Assert.Equal(@"Templates\Doors\a.rte", TranslatePath.TranslatorPathStringFormat(@"\Templates//Doors\\a.rte"));
            Assert.Equal(@"\\server\share\a.rte", TranslatePath.TranslatorPathStringFormat(@"\\server\share/a.rte"));
            Assert.Equal("x/y", TranslatePath.TranslationPropertyOld("x/y", "Name"));
        }

        [Fact]
        public void IsolatePointsTheFilterAtTheSelectionsValues()
        {
            var doc = Hosts.TeldeNo("Models/helper-library.json").Document;
            ParameterFilterElement comments, unknown;
            using (var t = new Transaction(doc, "filters"))
            {
                t.Start();
                comments = ParameterFilterElement.Create(doc, "Comments", new List<ElementId> { new ElementId(BuiltInCategory.OST_Walls) }, null);
                unknown = ParameterFilterElement.Create(doc, "No such parameter", new List<ElementId>(), null);
                t.Commit();
            }
            // the update is a change of the model: refused outside a transaction
            Assert.ThrowsAny<Exception>(() => comments.FormatParameterData(doc, new List<string> { "Fire" }, comments.Id.IntegerValue));

            using (var t = new Transaction(doc, "Isolate Filter"))
            {
                t.Start();
                comments.FormatParameterData(doc, new List<string> { "Fire;AB 12", "Wood" }, comments.Id.IntegerValue);
                unknown.FormatParameterData(doc, new List<string> { "Fire" }, unknown.Id.IntegerValue);
                t.Commit();
            }
            var passed = new FilteredElementCollector(doc).WhereElementIsNotElementType().Where(e => comments.GetElementFilter().PassesFilter(e)).Select(e => e.Id.IntegerValue);
            Assert.Equal(new[] { 30 }, passed);
            Assert.Null(unknown.GetElementFilter());
        }

        [Fact]
        public void CustomFiltersAreKeptPerPanelAndButtonType()
        {
            Assert.Null(SettingsManager.ReadSetting("filter_ico"));
            var doors = new Mc_Parameters_collection(RevitButtonEnum.Panel_2, RevitButtonType.B_1);
            Assert.Empty(doors.Mc_What_Parameter_collection);
            doors.Mc_What_Parameter_collection.Add(new Mc_FilterCustomItem { Filter_name = "Fire doors", Comment = "EI 30" });
            doors.Save();

            var read = new Mc_Parameters_collection(RevitButtonEnum.Panel_2, RevitButtonType.B_1).Mc_What_Parameter_collection.Single();
            Assert.Equal(("Fire doors", "EI 30"), (read.Filter_name, read.Comment));
            Assert.Empty(new Mc_Parameters_collection(RevitButtonEnum.Panel_0, RevitButtonType.B_1).Mc_What_Parameter_collection);
        }

        [Fact]
        public void ParametersAreToldApartByInternalName()
        {
            var doc = Hosts.TeldeNo("Models/helper-library.json").Document;
            var wall = doc.GetElement(new ElementId(30));
            Assert.Equal("ALL_MODEL_INSTANCE_COMMENTS", wall.get_Parameter(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS).GetParameterInfo().InternalName);
            Assert.Equal("ArtikulU", doc.GetElement(new ElementId(31)).LookupParameter("ArtikulU").GetParameterInfo().InternalName);

            using (var t = new Transaction(doc, "Change Instances"))
            {
                t.Start();
                wall.set_Parameter("Comments", "Smoke");
                wall.set_Parameter("Filter", "ignored: the wall has no such parameter");
                t.Commit();
            }
            Assert.Equal("Smoke", wall.LookupParameter("Comments").AsString());
            Assert.Null(wall.LookupParameter("Filter"));
        }

        [Fact]
        public void ElementSelectorListsElementsByCategoryAndId()
        {
            var host = Hosts.TeldeNo("Models/helper-library.json");
            var wall = new ElementLink(ElementReferenceType.REFERENCE_TYPE_NONE, host.Document.GetElement(new ElementId(30)));
            Assert.Equal((BuiltInCategory.OST_Walls, "30", "Generic - 200mm"), (wall.Category, wall.ElementId, wall.Title));
            var pattern = new ElementLink(ElementReferenceType.REFERENCE_TYPE_NONE, host.Document.GetElement(new ElementId(40)));
            Assert.Equal((BuiltInCategory.INVALID, "FillPatternElement"), (pattern.Category, pattern.RevitTitleName));

            autodeskDocuments.Instance = host.UIApplication;
            try { Assert.Same(host.Document, global::McUApp.ClsParallel.g_doc); }
            finally { autodeskDocuments.Instance = null; }
        }

        [Fact]
        public void ExtendedParameterWorkbookIsExportedBesideTheModelAndReadByList()
        {
            string dir = Path.Combine(Path.GetTempPath(), "teldeno-extparam-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string model = Path.Combine(dir, "model.json");
                File.WriteAllText(model, "{ \"title\": \"Proj.rvt\", \"path\": \"" + dir + "/Proj.rvt\", \"elements\": [" +
                    "{ \"id\": 35, \"class\": \"SharedParameterElement\", \"name\": \"AB_12\" }," +
                    "{ \"id\": 36, \"class\": \"SharedParameterElement\", \"name\": \"Plain\" }," +
                    "{ \"id\": 37, \"class\": \"ParameterFilterElement\", \"name\": \"Doors template\" } ] }");
                var doc = Hosts.TeldeNo(model).Document;

                string workbook = ExcelLib.CreateExportGetFile(doc);
                Assert.Equal(Path.Combine(dir, "Proj_ExtParameters.xlsx"), workbook);
                Assert.Equal(new[] { "Parameters" }, ExcelLib.ReadAllParamListInFile(workbook).Select(r => r.List));
                var row = ExcelLib.ReadAllParamListInFile("Proj_ExtParameters").Single();
                Assert.Equal(("AB", "12"), (row.pKnAcronymGroup, row.pKnAcronym));
                Assert.Equal("Parameters", ExcelLib.GetStatusKomareks("Parameters"));
                Assert.Null(ExcelLib.GetStatusKomareks("Walls"));
                Assert.Empty(ExcelLib.ReadAllParamListInFile("Walls"));

                // the template window finds the model by its folder and file, and deletes a template's filter element
                Assert.Same(doc, FiltersLib.Get_Doc_By_Path3(doc, dir, "Proj.rvt"));
                Assert.Null(FiltersLib.Get_Doc_By_Path3(doc, dir, "Other.rvt"));
                Assert.IsAssignableFrom<ParameterFilterElement>(doc.GetElement(new ElementId(37)));
                FiltersLib.LocalFilterRemoveTemplate(doc, "Doors template");
                Assert.Null(doc.GetElement(new ElementId(37)));
            }
            finally { Directory.Delete(dir, true); }
        }

        [Fact]
        public void ParameterWindowNeedsASavedModel()
        {
            Assert.Null(ExcelLib.CreateExportGetFile(Hosts.TeldeNo("Models/helper-library.json").Document));
        }
    }
}
