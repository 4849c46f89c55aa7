using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB;
using Mc_Util;
using SpaceSegments;
using ParameterHelpers;
using Xunit;

namespace TeldeNo.Tests
{
    /// <summary>The shared helpers (parameters, sheets, modificators, space segments).</summary>
    public class SharedHelpersTests
    {
        private static RevitHost.Host Sheets() => Hosts.TeldeNo("Models/sheets-model.json");

        private static void InTransaction(Document doc, Action action)
        {
            var t = new Transaction(doc, "test");
            t.Start();
            action();
            t.Commit();
        }

        [Fact]
        public void SharedParameterIsCreatedInDanSetAndBoundToEveryModelCategory()
        {
            var host = Sheets();
            var doc = host.Document;
            Assert.Throws<Exception>(() => ParameterHelper.GetDefinitionFile(doc, out _));

            var path = Path.GetTempFileName();
            host.Application.SharedParametersFilename = path;
            var defFile = ParameterHelper.GetDefinitionFile(host.UIApplication.ActiveUIDocument, out string named);
            Assert.Equal(path, named);

            var add = typeof(ParameterHelper).GetMethod("AddSharedParameter", BindingFlags.NonPublic | BindingFlags.Static);
            var args = new object[] { doc, defFile, ParameterType.Length, true, false, Guid.Empty, true, BuiltInParameterGroup.PG_DATA, true };
            var def = (Definition)add.Invoke(null, args);
            var guid = (Guid)args[5];

            Assert.Equal("Length", def.Name);
            Assert.NotEqual(Guid.Empty, guid);
            var text = File.ReadAllText(path);
            Assert.Contains("GROUP\t1\tDAN-SET", text);
            Assert.Contains("PARAM\t" + guid + "\tLength\tLENGTH", text);
            Assert.NotNull(host.Application.OpenSharedParameterFile().Groups.get_Item("DAN-SET").Definitions.get_Item("Length"));

            var binding = Assert.IsType<InstanceBinding>(doc.ParameterBindings.get_Item(def));
            Assert.True(binding.Categories.Contains(Category.GetCategory(doc, BuiltInCategory.OST_Walls)));
            Assert.False(binding.Categories.Contains(Category.GetCategory(doc, BuiltInCategory.OST_Sheets)));
            Assert.False(doc.IsModifiable);

            var shared = SharedParameterElement.Lookup(doc, guid);
            Assert.Equal(shared.Id, ParameterHelper.FindSharedParameterId(doc, shared));
            Assert.Equal(ParameterHelper.BindSharedParamResult.eAlreadyBound, ParameterHelper.BindSharedParameterTo(doc, shared));

            // the same kind of binding again changes nothing
            Assert.Same(def, add.Invoke(null, new object[] { doc, defFile, ParameterType.Length, true, false, Guid.Empty, true, BuiltInParameterGroup.PG_DATA, true }));
            Assert.Single(File.ReadAllLines(path), l => l.StartsWith("PARAM"));
            // another kind replaces the binding
            add.Invoke(null, new object[] { doc, defFile, ParameterType.Length, false, false, Guid.Empty, true, BuiltInParameterGroup.PG_DATA, true });
            Assert.IsType<TypeBinding>(doc.ParameterBindings.get_Item(def));

            // an unbound parameter is not reported as bound
            InTransaction(doc, () => doc.ParameterBindings.Remove(def));
            Assert.Equal(ParameterHelper.BindSharedParamResult.eFailed, ParameterHelper.BindSharedParameterTo(doc, shared));
            Assert.Equal(ParameterHelper.BindSharedParamResult.eFailed, ParameterHelper.BindParameters(
                new List<Quavevia.Revit.DB.McParameter> { new Quavevia.Revit.DB.McParameter("Length", BuiltInCategory.OST_Walls) { Parameter = shared } }));
            File.Delete(path);
        }

        [Fact]
        public void ParametersAreReadByTypeInstanceClassAndCategory()
        {
            var doc = Sheets().Document;
            var wall = doc.GetElement(new ElementId(30));
            Assert.Equal(new[] { "Width" }, wall.GetParameters(ParType.Type).Select(p => p.Definition.Name));
            Assert.Equal(new[] { "Comments" }, wall.GetParameters(ParType.Instance).Select(p => p.Definition.Name));
            Assert.Equal(new[] { "Width", "Comments" }, wall.GetParameters(ParType.All).Select(p => p.Definition.Name));
            Assert.Null(ParameterHelper.GetParameters("not an element", ParType.All));

            Assert.Equal(new[] { "north", "south" }, doc.GetParametersOfType(typeof(Wall), BuiltInCategory.OST_Walls, ParType.Instance).Select(p => p.AsString()));
            Assert.Empty(doc.GetParametersOfType(typeof(Wall), BuiltInCategory.OST_Doors, ParType.Instance));
            // a type prototype of the category narrows the class collector
            var byType = doc.FindParametersByType(typeof(WallType), BuiltInCategory.OST_Walls, ParType.Type, null);
            Assert.Equal(new[] { "Width" }, byType.Select(p => p.Definition.Name));
            // a name picks the prototype type that has that parameter
            byType = doc.FindParametersByType(typeof(WallType), BuiltInCategory.OST_Walls, ParType.Type, "Fire Rating");
            Assert.Equal(new[] { "Fire Rating" }, byType.Select(p => p.Definition.Name));
        }

        [Fact]
        public void SheetsAreFoundAndRenumberedFromTheGivenNumberOn()
        {
            var doc = Sheets().Document;
            Assert.Equal(41, doc.FindSheetFromNameNumber("Sections", "5").Id.IntegerValue);
            Assert.Null(doc.FindSheetFromNameNumber("Sections", "6"));
            Assert.Contains("Notes", doc.GetViewNames());

            var sheet = doc.FindSheetFromNameNumber("Plans", "3");
            Assert.Equal(new[] { "Door Schedule" }, ViewSheet_f.GetSchedules(sheet).Select(s => s.Name));
            Assert.Equal(new[] { "A3" }, ViewSheet_f.GetFamilySymbols(sheet).Select(s => s.Name));
            Assert.Empty(ViewSheet_f.GetSchedules(doc.FindSheetFromNameNumber("Notes", "A1")));

            Assert.Throws<Autodesk.Revit.Exceptions.ModificationOutsideTransactionException>(() => ViewSheet_f.RenumberViewSheets(doc, new List<string> { "5" }, 1));
            // "6" and "5" swap: each listed sheet is found before any is renumbered
            InTransaction(doc, () => ViewSheet_f.RenumberViewSheets(doc, new List<string> { "3", "6", "5", "A1" }, 5));
            string Number(int id) => ((ViewSheet)doc.GetElement(new ElementId(id))).SheetNumber;
            Assert.Equal(new[] { "3", "6", "5", "A1" }, new[] { 40, 41, 42, 43 }.Select(Number));
        }

        [Fact]
        public void ActiveSheetIsClonedAndSheetsCopiedWithTheirSchedulesAndTitleBlocks()
        {
            var doc = Sheets().Document;
            Assert.Throws<Autodesk.Revit.Exceptions.ModificationOutsideTransactionException>(() => ViewSheet_f.Clone(doc, "Plans 2", "9"));

            ViewSheet clone = null, copy = null;
            InTransaction(doc, () =>
            {
                clone = ViewSheet_f.Clone(doc, "Plans 2", "9");
                copy = ViewSheet_f.Copy(doc, (ViewSheet)doc.GetElement(new ElementId(41)), "Sections 2");
            });
            Assert.Same(clone, doc.FindSheetFromNameNumber("Plans 2", "9"));
            Assert.Equal(new[] { "Door Schedule" }, ViewSheet_f.GetSchedules(clone).Select(s => s.Name));
            Assert.Equal(new[] { "A3" }, ViewSheet_f.GetFamilySymbols(clone).Select(s => s.Name));
            Assert.Equal("Sections 2", copy.Name);
            Assert.NotEqual(41, copy.Id.IntegerValue);
        }

        [Fact]
        public void ModificatorCodesDispatchToTheirTextOperations()
        {
            var doc = Sheets().Document;
            ModificatorsForm._elem = doc.GetElement(new ElementId(30));
            ModificatorsForm._Namepar = "Height";
            string Edit(string str, string code, string formula = null) => ModificatorsForm.EditModificator(str, code, formula, out var r) ? r : "(false)";

            Assert.Equal("(false)", Edit("abc", "0"));
            Assert.Equal("(false)", Edit("abc", "99"));
            Assert.Equal("ABC", Edit("abc", "5"));
            Assert.Equal("abc", Edit("ABC", "6"));
            Assert.Equal("a  b", Edit("  a  b ", "17"));
            Assert.Equal("a b", Edit("  a \t b ", "18"));
            Assert.Equal("A#2#1#2#3#-1", Edit("Height_Multi_Conditions", "7", "A"));
            Assert.Equal("A#1#;#-1", Edit("Height_Multi_Conditions", "8", "A"));
            Assert.Equal("(false)", Edit("Width_Multi_Conditions", "7", "A"));
            // instance (1) and type (3) parameters of the element
            Assert.Equal("north", Edit("Comments", "1"));
            Assert.Equal("(false)", Edit("Comments", "3"));
            Assert.Equal("0.656168", Edit("Width", "3"));
            Assert.Equal("nor", Edit("Comments•n.r", "9"));
            Assert.Equal("n-rth", Edit("Comments•o•-", "10"));
        }

        [Fact]
        public void LicenceGatedHelpersRefuse()
        {
            var e = Assert.Throws<TypeInitializationException>(() => new SpaceSegment(XYZ.Zero, XYZ.BasisX, null));
            Assert.IsType<LicenseException>(e.InnerException);
            e = Assert.Throws<TypeInitializationException>(() => Constant.DIR_Assembly);
            Assert.IsType<LicenseException>(e.InnerException);
            e = Assert.Throws<TypeInitializationException>(() => ObjectExtensions.ObjectGeometryExtensions.GetLengthValue(new List<XYZ> { XYZ.Zero }));
            Assert.IsType<LicenseException>(e.InnerException);
        }
    }
}
