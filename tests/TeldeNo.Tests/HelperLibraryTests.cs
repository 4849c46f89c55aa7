using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Newtonsoft.Json.Linq;
using Xunit;

namespace TeldeNo.Tests
{
    // inside the namespace, so these helpers come before any of the same name in TeldeNo
    using Quavevia.Revit.DB;
    using Quavevia.Revit.Tables;

    /// <summary>The Quavevia.Revit.* helper library on the host stand-in.</summary>
    public class HelperLibraryTests
    {
        private static Document Model() => Hosts.TeldeNo("Models/helper-library.json").Document;

        private static string TempFile(string text = "")
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ViewFiltersAreCreatedListedAppliedAndDeleted()
        {
            var doc = Model();
            using (var tr = new Transaction(doc, "filters"))
            {
                tr.Start();
                doc.CreateParameterFilter("FC_Walls", new List<BuiltInCategory> { BuiltInCategory.OST_Walls }, BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, "Fire");
                var furniture = doc.CreateParameterFilter("fc_Furniture", new List<BuiltInCategory> { BuiltInCategory.OST_Furniture }, BuiltInParameter.ALL_MODEL_MARK, "1");
                doc.ActiveView.AddFilter(furniture.Id);
                tr.Commit();
            }
            Assert.Equal(new[] { "FC_Walls", "fc_Furniture" }, McxParameterFilterElement.GetListFilterNames(doc));
            Assert.Equal("FC_Walls", doc.GetParameterFilterElements(BuiltInCategory.OST_Walls).Single().Name);
            Assert.Equal("fc_Furniture", doc.GetParameterFilterElements(new List<BuiltInCategory> { BuiltInCategory.OST_Furniture, BuiltInCategory.OST_Doors }).Single().Name);
            // the name prefix is case-sensitive here, case-insensitive on the view
            Assert.Equal("FC_Walls", doc.GetParameterFilterElements("FC_").Single().Name);
            Assert.Equal(new[] { "FC_Walls" }, McxParameterFilterElement.GetParameterFilterNames(doc, "FC"));
            Assert.True(doc.ActiveView.IsFilter("FC_"));
            Assert.Equal(new[] { "fc_Furniture" }, McxParameterFilterElement.GetListFilterNamesInView(doc));
            Assert.Equal(new[] { "FC_Walls" }, McxParameterFilterElement.GetListFilterNamesNotView(doc));

            // the wall filter's rule passes the wall whose comments equal its value
            var walls = doc.GetParameterFilterElements(BuiltInCategory.OST_Walls).Single();
            Assert.Equal(30, doc.GetElements(walls).Single().Element.Id.IntegerValue);

            // removal matches the name whatever its case, and needs a transaction when it opens none
            Assert.Throws<Autodesk.Revit.Exceptions.ModificationOutsideTransactionException>(() => doc.RemoveParameterFilter("FC_WALLS", false));
            doc.RemoveParameterFilter("FC_WALLS", true);
            Assert.Equal(new[] { "fc_Furniture" }, McxParameterFilterElement.GetParameterFilterNames(doc));
        }

        [Fact]
        public void FillPatternsAreFoundByNameSolidTargetAndHatch()
        {
            var doc = Model();
            Assert.Equal(42, McxParameterFilterElement.GetFillPatternElement(doc, "diagonal double hatch").Id.IntegerValue);
            Assert.Equal(40, McxParameterFilterElement.GetFillPatternSolidElement(doc).Id.IntegerValue);
            Assert.Equal(42, McxParameterFilterElement.GetDoubleHatchPatternElement(doc).Id.IntegerValue);
            Assert.Null(McxParameterFilterElement.GetFillPatternElement(doc, "Crosshatch"));
        }

        [Fact]
        public void ExportedElementsReadBackWithTheirIdNameCategoryParametersAndLocation()
        {
            var doc = Model();
            var path = TempFile();
            new List<Element> { doc.GetElement(new ElementId(30)), doc.GetElement(new ElementId(31)) }
                .ExportElements(path, new List<string> { "Solid" });
            var json = JArray.Parse(File.ReadAllText(path));
            var wall = json[0];
            Assert.Equal(30, (int)wall["Id"]);
            Assert.Equal("Generic - 200mm", (string)wall["Name"]);
            Assert.Equal("OST_Walls", (string)wall["BuiltInCategory"]);
            Assert.Equal("Walls", (string)wall["Category"]);
            Assert.Equal("Fire", (string)wall["Parameters"].Single(p => (string)p["Name"] == "Comments")["Value"]);
            Assert.Equal("ALL_MODEL_INSTANCE_COMMENTS", (string)wall["Parameters"].Single(p => (string)p["Name"] == "Comments")["BuiltInParameter"]);
            Assert.Equal(20.0, (double)wall["Location"]["Curve"]["Length"]);
            Assert.Equal(20.0, (double)wall["Location"]["Curve"]["Tessellate"][1]["X"]);
            Assert.Equal(10, (int)wall["ElementTypeId"]["Id"]);
            Assert.Equal("Level 1", (string)wall["Level"]["Name"]);
            Assert.Null(wall["Solid"]);
            Assert.Equal(2.0, (double)json[1]["Location"]["Point"]["Y"]);
        }

        [Fact]
        public void TextFileRowsAreReadAndExportedWithoutTheirElement()
        {
            var rows = McText.GetRows(TempFile("a;b c\n\nd"), new List<string> { ";", " " });
            Assert.Equal(new[] { 3, 1, 1 }, rows.Select(r => r.Count()));
            Assert.Equal(new[] { "a", "b", "c" }, rows[0].Cells.Select(c => c.Contents));
            Assert.Equal(2, rows[0].Cells[2].Index);
            Assert.True(rows.HasMatchingRow("c", null));
            Assert.False(rows.HasMatchingRow("x", null));
            Assert.Equal(new[] { 0, 1 }, new List<string> { "x", "y" }.ToScheduleRow().Cells.Select(c => c.Index));

            rows[0].TheRelementInfo = new McElement(Model().GetElement(new ElementId(30)));
            var path = TempFile();
            McJson.ExportRows(rows, path);
            var json = JArray.Parse(File.ReadAllText(path));
            Assert.Equal("b", (string)json[0]["Cells"][1]["Contents"]);
            Assert.Null(json[0]["TheRelementInfo"]);
        }

        [Fact]
        public void RibbonTextsAreReadFromTheStartsRibbon()
        {
            Hosts.TeldeNo();
            var tab = global::TeldeNo.RibbonAll.TabName;
            var commands = global::TeldeNo.RibbonAll.Buttons.Where(b => b[0] == "Commands").Select(b => b[2]).ToList();
            Assert.Equal(commands[1], McxRevit.GetText(tab, "Commands", 1));
            Assert.Equal(commands, McxRevit.GetText(tab, "Commands").Split(';'));
            Assert.Contains(commands[0], McxRevit.GetText(tab).Split(';'));
            Assert.Equal("Err: No Tab selected!", McxRevit.GetText("", "Commands", 0));
            Assert.StartsWith("Err: ", McxRevit.GetText("No such tab", "Commands", 0));
            var panel = McxRevit.GetPanels(tab).Single(p => p.Source.Title == "Commands");
            Assert.Equal(commands.Count, panel.GetRibbonItems().Count);

            // a split button gives its own text, or with the sub-index overload its first item's
            var split = new Autodesk.Windows.RibbonSplitButton { Text = "Split" };
            split.Items.Add(new Autodesk.Windows.RibbonButton { Text = "First" });
            panel.Source.Items.Add(split);
            Assert.Equal("Split", McxRevit.GetText(tab, "Commands", commands.Count));
            Assert.Equal("First", McxRevit.GetText(tab, "Commands", commands.Count, 0));
        }

        [Fact]
        public void TransformsMovePointsCurvesAndLoops()
        {
            AssertXyz(new XYZ(0, 5, 1), new XYZ(3, 0, 1).TransformXY(90, 5));
            AssertXyz(new XYZ(0, -5, 1), new XYZ(3, 0, 1).TransformXY(AnglePlus.Minus, 90, 5));
            AssertXyz(new XYZ(1, 2, 5), new XYZ(1, 2, 3).TransformZ(ZType.Plus, 2));
            AssertXyz(new XYZ(1, 2, 1), new XYZ(1, 2, 3).TransformZ(ZType.Minus, 2));
            AssertXyz(new XYZ(1, 2, 7), Line.CreateBound(new XYZ(1, 2, 3), new XYZ(4, 2, 3)).TransformZ(ZType.Plus, 4).GetEndPoint(0));
            AssertXyz(new XYZ(3, 2, 3), new XYZ(1, 2, 3).Transform(XYZ.BasisX, 2));
            var line = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0));
            // Up offsets by -value about BasisZ, Down by +value
            AssertXyz(new XYZ(0, 1, 0), line.Transform(MoveType.Up, 1).GetEndPoint(0));
            AssertXyz(new XYZ(0, -1, 0), line.Transform(MoveType.Down, 1).GetEndPoint(0));
            var loop = CurveLoop.Create(new List<Curve> { line, Line.CreateBound(new XYZ(10, 0, 0), XYZ.Zero) });
            AssertXyz(new XYZ(10, 1, 0), loop.Transform(MoveType.Up, 1).First().GetEndPoint(1));
            // A loop's Area is what it encloses, not its length: a 2 x 3 rectangle gives 6 and 10.
            XYZ[] c = { XYZ.Zero, new XYZ(2, 0, 0), new XYZ(2, 3, 0), new XYZ(0, 3, 0) };
            var rectangle = new Quavevia.Revit.DB.JsCurveLoop(CurveLoop.Create(c.Select((p, i) => (Curve)Line.CreateBound(p, c[(i + 1) % 4])).ToList()));
            Assert.Equal(6, rectangle.Area, 6);
            Assert.Equal(10, rectangle.Perimeter, 6);
        }

        [Fact]
        public void StructuralConnectionsAreTheHandlersHoldingTheElement()
        {
            var doc = Model();
            var handler = new StructuralConnectionHandler { ConnectedElementIds = { new ElementId(30), new ElementId(31) } };
            doc.AddElement(handler);
            doc.AddElement(new StructuralConnectionHandler { ConnectedElementIds = { new ElementId(31) } });
            Assert.Same(handler, doc.GetElement(new ElementId(30)).GetStructuralConnections().Single());
            Assert.Equal(2, doc.GetElement(new ElementId(31)).GetStructuralConnections().Count);
        }

        [Fact]
        public void StringsAreTransliteratedSplitAndCleaned()
        {
            Assert.Equal("Shchuka", "Щука".ToRvt());
            Assert.Equal("стена", "stena".ToWin());
            // characters outside the lists are dropped
            Assert.Equal("Da", "Да, 1".ToRvt());
            Assert.Equal(new[] { "a", "b", "c" }, "a,b;c".Split(",;"));
            Assert.Equal(new[] { "a", "b", "c" }, "a,b;c".Split(",", ";"));
            Assert.Equal(new[] { "a", "b", "c" }, "a,b;c".Split(new List<string> { ",x", ";" }));
            Assert.Equal("FILEPATH=C:\\A.RVT", " C:\\a.rvt ".ToMcStrByFile());
            Assert.Equal("UNIQUEID=AB", " ab ".ToMcStrByUniqueId());
            Assert.Equal("Abc", "abc".ToUpperFirstLetter());
            Assert.Equal("a b", "<a> b?".RevitSymbolsValid());
        }

        [Fact]
        public void SharedParameterGuidsAndFamilyIdsAreReadFromTheCurrentDocument()
        {
            var doc = Model();
            ExtSolution.Document = doc;
            try
            {
                Assert.Equal(new Guid("6f1d3f2a-4b1e-4c8a-9a47-2f0d7c1b5e10"), "ArtikulU".GetGuid());
                Assert.Equal(Guid.Empty, "artikulu".GetGuid());
                // with no binding the parameter counts as a type parameter
                Assert.Equal(Guid.Empty, "ArtikulU".GetGuid(ParameterType.Text, true));
                Assert.Equal("ArtikulU".GetGuid(), "ArtikulU".GetGuid(ParameterType.Text, false));
                Assert.Equal("ChairAB12", new McElement(doc.GetElement(new ElementId(31))).FamilyID());
            }
            finally { ExtSolution.Document = null; }
        }

        [Fact]
        public void LanguagesMapToTheirCulturesAndOthersToEnglish()
        {
            var items = McLanguage.GetMcLanguageItems().ToList();
            Assert.Equal(6, items.Count);
            Assert.Equal("ru-RU", items.Single(i => i.Language == LanguageType.Russian).Culture.Name);
            Assert.Equal("en-US", McLanguage.GetCultureInfo(LanguageType.Japanese).Name);
            Assert.Null(McLanguage.RevitCultureName(LanguageType.French));
        }

        [Fact]
        public void LicenceGatedHelpersAreRefused()
        {
            var rows = new List<McRow> { new McRow(new List<string> { "a" }) };
            var e = Assert.Throws<TypeInitializationException>(() => new McExcel().SetRows(rows));
            Assert.IsType<LicenseException>(e.InnerException);
            Assert.Equal(1, rows[0].Count());
            Assert.Throws<TypeInitializationException>(() => McxFace.SubfaceType(new PlanarFace()));
        }

        private static void AssertXyz(XYZ expected, XYZ actual) => Assert.True(expected.IsAlmostEqualTo(actual, 1e-9), $"{expected} != {actual}");
    }
}
