using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Xunit;

namespace TeldeNo.Tests
{
    /// <summary>The public geometry, collector, element and opening helpers on the host stand-in.</summary>
    public class GeometryHelperTests
    {
        private static RevitHost.Host Rooms() => Hosts.TeldeNo("Models/rooms-openings.json");

        [Fact]
        public void UnitConversionsAndTolerances()
        {
            Assert.Equal(304.8, Mc_Math.FootToMm(1), 4);
            Assert.Equal(1.0, Mc_Math.MmToFoot(304.8), 6);
            Assert.True(Mc_Math.IsEqual(1.0, 1.0 + 1e-10));
            Assert.False(Mc_Math.IsEqual(1.0, 1.001));
            Assert.Equal(-1, Mc_Math.Compare(new XYZ(1, 5, 0), new XYZ(2, 0, 0)));
            Assert.Equal("1.00;2.50;-0.13", new XYZ(1, 2.5, -0.125).PointTo(';', 2));
        }

        [Fact]
        public void PolygonCleanUpAndListDeduplication()
        {
            XYZ P(double x, double y) => new XYZ(x, y, 0);
            var square = new List<XYZ> { P(0, 0), P(10, 0), P(10, 10), P(0, 10) };
            var bow = new List<XYZ> { P(0, 0), P(10, 10), P(10, 0), P(0, 10) };
            Assert.False(square.IsSelfIntersect());
            Assert.True(bow.IsSelfIntersect());
            // A simple outline stays; a crossing one loses the middle one of three points in a line.
            Assert.Equal(square, new List<XYZ>(square).Removeloopback());
            XYZ c = P(10, 6), d = P(10, 3), e = P(10, 0);
            var cleaned = new List<XYZ> { P(0, 0), P(10, 10), c, d, e, P(0, 10) }.Removeloopback();
            Assert.DoesNotContain(d, cleaned);
            Assert.Contains(c, cleaned);
            Assert.Contains(e, cleaned);
            // A crossing list keeps only its first and last points; an empty one gives null.
            Assert.Equal(new[] { bow[0], bow[3] }, new List<XYZ>(bow).RemoveInOneLine());
            Assert.Null(new List<XYZ>().RemoveInOneLine());

            var pts = new List<XYZ> { P(0, 0), P(1e-12, 0), P(5, 0), P(5, 5), new XYZ(5, 5, 1e-11) };
            var clean = pts.NoDuplicate();
            Assert.Equal(3, clean.Count);
            Assert.True(clean[1].IsAlmostEqualTo(P(5, 0)));
            var names = new List<string> { "b", "a", null, "b", "", "c" };
            Assert.Equal(new[] { "a", "b", "c" }, names.SortNoDuplicateAndNull());
            Assert.Equal(new[] { "b", "a", "", "c" }, names.NoDuplicateAndNull());
            // A single entry stays; numbers sort before text; column 52 is "az".
            Assert.Equal(new[] { "a" }, new List<string> { "a", null }.SortNoDuplicateAndNull());
            Assert.Equal(new[] { "2", "10", "a" }, Mc_Math.SortAscii(new List<string> { "a", "10", "2" }));
            Assert.Equal("az", Mc_Math.IntToChar(52));
        }

        [Fact]
        public void BoundingBoxContainsOffsetAndMiddle()
        {
            var bb = new BoundingBoxXYZ { Min = new XYZ(0, 0, 0), Max = new XYZ(10, 4, 3) };
            Assert.True(bb.Contains(new XYZ(10, 4, 3)));
            Assert.False(bb.Contains(new XYZ(10.001, 2, 1)));
            Assert.True(bb.Middle().IsAlmostEqualTo(new XYZ(5, 2, 1.5)));
            bb.Offset(2);
            Assert.Equal(2, bb.Min.X, 9);
            Assert.Equal(8, bb.Max.X, 9);
            // The box-to-solid extrusion goes through the licence library, which refuses.
            Assert.Throws<System.ComponentModel.LicenseException>(() => bb.GetSolid());
        }

        [Fact]
        public void ElementCollectorFiltersByCategoryAndFamily()
        {
            var doc = Rooms().Document;
            var all = new ElementLink(doc.GetElement(new ElementId(30)));
            var found = all.FilterElementCollector(true, false, null, new List<BuiltInCategory> { BuiltInCategory.OST_Doors, BuiltInCategory.OST_Windows },
                true, "Single-Flush", false, null, false, null, false, 0);
            Assert.Equal(new long[] { 31 }, found.Select(e => e.Element.Id.Value).ToArray());
        }

        [Fact]
        public void CollectorTypesOverTheModel()
        {
            var host = Rooms();
            var doc = host.Document;
            Assert.Equal(new[] { "Generic - 200mm", "Lining - 3mm" }, doc.WallTypes().Select(t => t.Name));
            Assert.Equal(new[] { "Slab 200" }, doc.FloorTypes().Select(t => t.Name));
            Assert.Equal(new long[] { 10, 11 }, doc.GetTypes("Walls").Select(t => t.Id.Value));
            var family = (Family)doc.GetElement(new ElementId(12));
            Assert.Equal(new[] { "815 x 2134mm", "915 x 2134mm" }, family.GetSymbols().Select(s => s.Name));
            var wallType = doc.GetElement(new ElementId(10));
            Assert.Equal("Width", wallType.get_Parameter("width").Definition.Name);
            Assert.Null(wallType.get_ParameterX("width"));
            Assert.Equal(new long[] { 20 }, ((ViewSheet)doc.GetElement(new ElementId(21))).Views().Select(v => v.Id.Value));
            var drafting = doc.CreateNewViewDrafting();
            Assert.Equal(new ElementId(19), drafting.GetTypeId());
            Assert.Same(drafting, doc.GetElement(drafting.Id));

            host.Application.SharedParametersFilename = System.IO.Path.GetTempFileName();
            var defs = host.Application.OpenSharedParameterFile().Groups.Create("G").Definitions;
            var guid = System.Guid.Empty;
            Assert.Null(defs.CreateDF("{x}", ParameterType.Text, false, true, ref guid, true, "", false));
            var def = (ExternalDefinition)defs.CreateDF("McType", ParameterType.Text, false, true, ref guid, true, "tip", true);
            Assert.Equal(def.GUID, guid);
            Assert.True(def.HideWhenNoValue);
        }

        [Fact]
        public void NewGridLevelAndTextNoteAreAddedToTheActiveDocument()
        {
            var host = Rooms();
            var doc = host.Document;
            autodeskDocuments.Instance = host.UIApplication;
            try
            {
                using (var t = new Transaction(doc, "new"))
                {
                    t.Start();
                    var grid = Mc_NewElement.Grid1(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 30, 0)));
                    var level = Mc_NewElement.Level1("Roof", 20.0);
                    var note = Mc_NewElement.TextNote1(doc.ActiveView, new XYZ(1, 2, 0), XYZ.BasisX, XYZ.BasisY, 0.1, TextAlignFlags.TEF_ALIGN_LEFT, "Note");
                    t.Commit();
                    Assert.NotNull(doc.GetElement(grid.Id));
                    Assert.Equal(20.0, ((Level)doc.GetElement(level.Id)).Elevation);
                    Assert.Equal("Roof", level.Name);
                    Assert.Equal("Note", ((TextNote)doc.GetElement(note.Id)).Text);
                    Assert.Equal(new ElementId(16), note.GetTypeId());
                }
                // Outside a transaction the host refuses the change: the helper reports it and gives null.
                Assert.Null(Mc_NewElement.Level1("Attic", 30.0));
            }
            finally { autodeskDocuments.Instance = null; }
        }

        [Fact]
        public void OpeningHostThicknessAndRooms()
        {
            var doc = Rooms().Document;
            var door = (FamilyInstance)doc.GetElement(new ElementId(31));
            // The 3 mm lining wall at the same place is not counted.
            Assert.Equal(0.656168, door.GetThicknessWallsOfOpening(), 6);
            var rooms = new[] { 40, 41, 42 }.Select(id => new ElementLink(doc.GetElement(new ElementId(id)))).ToList();
            var sides = rooms.Where(r => door.IsSpatial(null, r)).Select(r => r.Element.Name).ToArray();
            Assert.Equal(new[] { "Office", "Hall" }, sides);
            // A room's geometry holds no instance; its shell is searched in its own geometry.
            Assert.Null(Quavevia.Revit.DB.RoomGeometry.GetSolidShell((SpatialElement)doc.GetElement(new ElementId(40)), null));
        }

        [Fact]
        public void DoorMatchesRoomByHeightInMillimetres()
        {
            var doc = Rooms().Document;
            var door = (FamilyInstance)doc.GetElement(new ElementId(31));
            var room = (Room)doc.GetElement(new ElementId(40));
            Assert.True(door.IsToSpatial(new Mass()) == false);
            Assert.False(door.IsToSpatial(room)); // a door seen as a point has no height
        }
    }
}
