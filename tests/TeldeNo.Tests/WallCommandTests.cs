using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RevitHost;
using Xunit;

namespace TeldeNo.Tests
{
    /// <summary>
    /// The wall buttons on Models/walls.json: wall 30 is a basic wall with a door and a
    /// window, wall 40 a Chase wall carrying the opening parameters. Each test runs in its own
    /// folder, where the commands keep their C:\ProgramData\TeldeNo records.
    /// </summary>
    public class WallCommandTests : IDisposable
    {
        private readonly string cwd = Environment.CurrentDirectory;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "walls-" + Guid.NewGuid().ToString("N"));
        private readonly StringWriter dialogs = new StringWriter();
        private readonly TextWriter console = Console.Out;
        private readonly Host host;

        public WallCommandTests()
        {
            Environment.SetEnvironmentVariable("TELDENO_USERAPI", Path.Combine(Hosts.Dir, "Models", "walls-userapi.json"));
            host = Hosts.TeldeNo("Models/walls.json");
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            Console.SetOut(dialogs);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            Environment.CurrentDirectory = cwd;
            Directory.Delete(dir, true);
        }

        private Document Doc => host.Document;

        private string Data(string name) => Path.Combine(dir, "C:", "ProgramData", "TeldeNo", name);

        private string[] Record(long typeId) => File.ReadAllLines(Data(Path.Combine("Type", Doc.GetHashCode() + typeId.ToString() + ".txt")));

        private Host.ClickResult Click(string text, long pick)
        {
            host.Pick(new[] { pick });
            return host.Click(text);
        }

        private void SetText(long id, string name, string value) => Doc.GetElement(new ElementId(id)).AddParameter(name, StorageType.String, value);

        private static Curve CurveOf(Element e) => ((LocationCurve)e.Location).Curve;

        [Fact]
        public void OffsetWallReplacesTheWallByItsOffsetCopy()
        {
            var result = Click("Offset Wall", 30);

            Assert.Equal(Result.Succeeded, result.Result);
            Assert.Null(Doc.GetElement(new ElementId(30)));
            var d = 0.656168 / 12;
            var wall = new FilteredElementCollector(Doc).OfClass(typeof(Wall)).Cast<Wall>().Single(w => w.Id.Value >= 1000000);
            Assert.Equal(10, wall.GetTypeId().Value);
            Assert.True(CurveOf(wall).GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, -d, 0)));
            Assert.Equal(0.5, wall.LookupParameter("Base Offset").AsDouble());
            Assert.Equal(2, wall.LookupParameter("Top Constraint").AsElementId().Value);
            Assert.Equal(10.0, wall.LookupParameter("Unconnected Height").AsDouble());
            // the plan has no sketch plane of its own, so the line gets one through it
            var line = (ModelCurve)new FilteredElementCollector(Doc).OfClass(typeof(ModelCurve)).Single();
            Assert.True(CurveOf(line).GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, d, 0)));
            Assert.NotNull(line.SketchPlane);
        }

        [Fact]
        public void OffsetWallOnAModelLineBuildsAWallOnTheOtherSide()
        {
            var style = Doc.AddElement(new GraphicsStyle());
            var curve = new ModelCurve { Location = new LocationCurve(Line.CreateBound(new XYZ(0, 5, 0), new XYZ(10, 5, 0))), LevelId = new ElementId(1), LineStyle = style };
            curve.AddParameter("Offset", StorageType.Double, -1.0);
            Doc.AddElement(curve, 50);

            var result = Click("Offset Wall", 50);

            Assert.Equal(Result.Succeeded, result.Result);
            Assert.Null(Doc.GetElement(new ElementId(50)));
            var d = 0.656168 / 12;
            var wall = new FilteredElementCollector(Doc).OfClass(typeof(Wall)).Cast<Wall>().Single(w => w.Id.Value >= 1000000);
            Assert.True(CurveOf(wall).GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5 + d, 0)));
            var line = (ModelCurve)new FilteredElementCollector(Doc).OfClass(typeof(ModelCurve)).Single();
            Assert.Same(style, line.LineStyle);
            Assert.True(CurveOf(line).GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5 - d, 0)));
        }

        [Fact]
        public void OpeningDemolishedWallSwapsTheTypeAndKeepsTheRecord()
        {
            var result = Click("Opening Demolished Wall", 40);

            Assert.Equal(Result.Succeeded, result.Result);
            Assert.Equal(10, Doc.GetElement(new ElementId(40)).GetTypeId().Value);
            Assert.Equal(new[] { "10", "Generic - 200mm", "12/6/10/5", "CreateWall", "Generic - 200mm" }, Record(10));
        }

        [Fact]
        public void OpeningDemolishedWallRefusesAZeroValue()
        {
            SetText(40, "ระยะห่างระหว่างช่องหน้าต่าง (มิลลิเมตร)/Window Spacing K (mm)", "0");

            var result = Click("Opening Demolished Wall", 40);

            Assert.Equal(Result.Failed, result.Result);
            Assert.Contains("must not be 0", dialogs.ToString());
            Assert.False(Directory.Exists(Data("Type")));
        }

        [Fact]
        public void SearchWallTypeKeepsTheRecordWithoutExtend()
        {
            var result = Click("Search Wall Type", 40);

            Assert.Equal(Result.Succeeded, result.Result);
            Assert.Equal(10, Doc.GetElement(new ElementId(40)).GetTypeId().Value);
            Assert.Equal(new[] { "10", "Generic - 200mm", "12/6/10/5", "CreateWall" }, Record(10));
        }

        [Theory]
        [InlineData("3000", "Opening is higher than wall")]
        [InlineData("1250", "โปรดอย่าใส่ค่าเศษ")]
        public void SearchWallTypeRefusesAnOpeningItCannotCut(string windowHeight, string dialog)
        {
            SetText(40, "ความสูงของหน้าต่าง (มิลลิเมตร) /Window Height (mm)", windowHeight);

            var result = Click("Search Wall Type", 40);

            Assert.Equal(Result.Failed, result.Result);
            Assert.Contains(dialog, dialogs.ToString());
            Assert.False(Directory.Exists(Data("Type")));
        }

        [Fact]
        public void CreateWindowsPlacesDoorsAndWindowsOnTheRecordedWallType()
        {
            Assert.Equal(Result.Succeeded, Click("Search Wall Type", 40).Result);

            var result = host.Click("Create Windows");

            Assert.Equal(Result.Succeeded, result.Result);
            Assert.Null(Doc.GetElement(new ElementId(40)));
            var wall = new FilteredElementCollector(Doc).OfClass(typeof(Wall)).Cast<Wall>().First(w => w.GetTypeId().Value == 10 && w.Id.Value >= 1000000);
            var hosted = new FilteredElementCollector(Doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>().Where(f => f.HostId == wall.Id).ToList();
            Assert.Equal(1, hosted.Count(f => f.GetTypeId().Value == 14));
            Assert.Equal(5, hosted.Count(f => f.GetTypeId().Value == 16));
            var log = File.ReadAllLines(Data("loggingMessage.Json"));
            Assert.Equal(2, log.Length);
            Assert.Contains("\"WindowName\":\"1000 x 1200mm\"", log[1]);
            var record = File.ReadAllLines(Data(Path.Combine("Type", Doc.GetHashCode() + "Basic" + "project-walls.txt")));
            Assert.Equal("Generic - 200mm", record[0]);
        }

        [Fact]
        public void CreateExtrudeFormRebuildsTheWallWithWindowOpenings()
        {
            var result = Click("Create Extrude Form", 40);

            Assert.Equal(Result.Succeeded, result.Result);
            Assert.Null(Doc.GetElement(new ElementId(40)));
            var wall = new FilteredElementCollector(Doc).OfClass(typeof(Wall)).Cast<Wall>().Single(w => w.Id.Value >= 1000000);
            Assert.Equal(10, wall.GetTypeId().Value);
            Assert.True(CurveOf(wall).GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 10 - 1.524, 0)));
            Assert.Equal(4, new FilteredElementCollector(Doc).OfClass(typeof(Opening)).Count(o => o.HostId == wall.Id));
        }

        [Fact]
        public void CreateExtrudeFormRaisesAnOutsideWallByItsBaseOffset()
        {
            SetText(40, "Curve Wall /รูปทรงกำแพง", "Outside wall /กำแพงนอก");
            Doc.GetElement(new ElementId(40)).AddParameter("Base Offset", StorageType.Double, 0.5);

            Assert.Equal(Result.Succeeded, Click("Create Extrude Form", 40).Result);
            var wall = new FilteredElementCollector(Doc).OfClass(typeof(Wall)).Cast<Wall>().Single(w => w.Id.Value >= 1000000);
            Assert.True(CurveOf(wall).GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 10 - 1.524, 0.5)));
        }
    }
}
