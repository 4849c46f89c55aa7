using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using TeldeNo.Sql;

namespace TeldeNo.InformationBalance
{
    /// <summary>A window or door type with its overall size in millimetres (X width, Y thickness, Z height).</summary>
    public class OpeningSymbol
    {
        public OpeningSymbol(FamilySymbol symbol)
        {
            Symbol = symbol;
            OverallSize = new XYZ(Feet(symbol, "Width"), Feet(symbol, "Thickness"), Feet(symbol, "Height")) * 304.8;
        }

        [JsonIgnore] public FamilySymbol Symbol { get; }
        public XYZ OverallSize { get; }
        public string Name => Symbol.Name;

        private static double Feet(Element e, string name) => e.LookupParameter(name)?.AsDouble() ?? 0;
    }

    /// <summary>The new wall's record as the window commands log it.</summary>
    public class WallTags
    {
        public int tagCount { get; set; }
    }

    /// <summary>A straight run along X whose length is a value in decimetres, in feet.</summary>
    public class UnitLine
    {
        private readonly Line line;

        public UnitLine(double decimeters) { line = Line.CreateBound(XYZ.Zero, new XYZ(decimeters / 3.048, 0, 0)); }

        public static explicit operator Curve(UnitLine u) => u.line;

        public XYZ GetOrigin1() => line.GetEndPoint(0);

        public XYZ GetOrigin2() => line.GetEndPoint(1);
    }

    public static class WallInformation
    {
        private const string WallName = "Wall Name /ประเภทกำแพง";
        private const string WindowHeight = "ความสูงของหน้าต่าง (มิลลิเมตร) /Window Height (mm)";
        private const string TopSpacing = "ระยะห่างด้านบน (มิลลิเมตร) /Top Spacing (mm)";
        private const string SpacingK = "ระยะห่างระหว่างช่องหน้าต่าง (มิลลิเมตร)/Window Spacing K (mm)";
        private const string SpacingR = "ระยะห่างระหว่างหน้าต่างที่อยู่ในแถวเดียวกัน (มิลลิเมตร)/Window Column Spacing R (mm)";

        /// <summary>The parameters the wall commands need, by name; an empty value means it is missing.</summary>
        private static readonly string[] Required =
        {
            "keyId", "typeId", "comment", "Height", WallName, "Curve Wall /รูปทรงกำแพง",
            WindowHeight, TopSpacing, SpacingK, SpacingR, "Door Model/เลขที่ประเภทประตู", "ชุดอุปกรณ์/Hardware Set"
        };

        /// <summary>
        /// Reads the required parameters from the wall, else from its type, as text ("" when neither
        /// has it), and the keys of the user's wall record: the keyId and the wall name.
        /// </summary>
        public static (Dictionary<string, string>, (ElementId keyId, string keyIdWall)) ParseParameters(this Document doc, Wall wall)
        {
            var parameter = new Dictionary<string, string>();
            foreach (var name in Required)
            {
                var p = wall.LookupParameter(name) ?? wall.WallType?.LookupParameter(name);
                parameter[name] = p == null ? "" : (p.StorageType == StorageType.String ? p.AsString() : p.AsValueString()) ?? "";
            }
            return (parameter, (KeyId(parameter), parameter[WallName]));
        }

        /// <summary>The record's key: the id of the element type the user's record is kept for.</summary>
        private static ElementId KeyId(Dictionary<string, string> parameter) =>
            long.TryParse(parameter["keyId"], out var id) ? new ElementId(id) : ElementId.InvalidElementId;

        /// <summary>
        /// Reads the four opening values (mm, as whole decimetres) and checks them: none may be 0
        /// and the opening (top spacing plus window height) must stay below the wall's height.
        /// Shows the reason and returns false when a check fails.
        /// </summary>
        public static bool checkBorder(this Document doc, Wall wall, Dictionary<string, string> parameter,
            out int winHeight, out int topSpace, out int winDisK, out int winDisR)
        {
            winHeight = topSpace = winDisK = winDisR = 0;
            try
            {
                if (!int.TryParse(CommandDict.Units.MillimetersToDecimeters(parameter[WindowHeight]), out winHeight)
                    | !int.TryParse(CommandDict.Units.MillimetersToDecimeters(parameter[TopSpacing]), out topSpace)
                    | !int.TryParse(CommandDict.Units.MillimetersToDecimeters(parameter[SpacingK]), out winDisK)
                    | !int.TryParse(CommandDict.Units.MillimetersToDecimeters(parameter[SpacingR]), out winDisR))
                {
                    TaskDialog.Show("Error", "โปรดอย่าใส่ค่าเศษ " + "\n" + "โปรดเเยกใส่ค่าตัวเลขใน Parameter แทน");
                    return false;
                }
            }
            catch (FormatException e)
            {
                TaskDialog.Show("Error", "โปรดอย่าใส่ค่าเศษ " + "\n" + "โปรดเเยกใส่ค่าตัวเลขใน Parameter แทน" + e.Message);
                return false;
            }
            if (winDisK == 0 || winDisR == 0 || winHeight == 0)
            {
                TaskDialog.Show("Error", "Value on this element must not be 0. Please check the value.");
                return false;
            }
            if (topSpace + winHeight >= wall.GetBaseHeight())
            {
                TaskDialog.Show("Error", "Opening is higher than wall, please check the parameter on selection element");
                return false;
            }
            return true;
        }

        /// <summary>The wall's unconnected height in decimetres.</summary>
        public static double GetBaseHeight(this Wall wall) =>
            wall.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM).AsDouble() * 3.048;

        public static OpeningSymbol GetWindow(this Document doc) => FirstSymbol(doc, BuiltInCategory.OST_Windows);

        public static OpeningSymbol GetDoor(this Document doc) => FirstSymbol(doc, BuiltInCategory.OST_Doors);

        private static OpeningSymbol FirstSymbol(Document doc, BuiltInCategory category) =>
            new OpeningSymbol(new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).OfCategory(category).Cast<FamilySymbol>().First());

        /// <summary>The family's types.</summary>
        public static IEnumerable<FamilySymbol> GetSubFamIds(this Family family, Document doc) =>
            family.GetFamilySymbolIds().Select(doc.GetElement).OfType<FamilySymbol>();

        /// <summary>The type name with its symbols (punctuation, signs) left out.</summary>
        public static string GetTypeNameWithoutSymbol(this FamilySymbol symbol) =>
            Regex.Replace(symbol.Name, @"[^\p{L}\p{N}]+", " ").Trim();

        public static UnitLine DecimeterToEachOfUnitCalculate(this double decimeters) => new UnitLine(decimeters);

        public static IEnumerable<WallType> WallTypeST(this Document doc) =>
            new FilteredElementCollector(doc).OfClass(typeof(WallType)).Cast<WallType>();

        /// <summary>Walls and wall types.</summary>
        public static IEnumerable<Element> CollectorTypeWall(this Document doc) =>
            new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_Walls).ToElements();

        public static WallType GetWallType(this Element element) => element as WallType ?? (element as Wall)?.WallType;

        public static List<Solid> Solids(this Element element) =>
            element.get_Geometry(new Options()).OfType<Solid>().ToList();

        /// <summary>
        /// A new wall on the wall's curve, of the wall type with this name (a copy of the wall's
        /// type under that name when there is none), with the wall's height and base offset.
        /// </summary>
        public static Wall CreateHostElement(this Wall wall, ElementId levelId, string name, Document doc)
        {
            var type = doc.WallTypeST().FirstOrDefault(t => t.Name == name) ?? (WallType)wall.WallType.Duplicate(name);
            return Wall.Create(doc, ((LocationCurve)wall.Location).Curve, type.Id, levelId,
                wall.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM).AsDouble(),
                wall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble(), false, false);
        }

        /// <summary>
        /// Cuts a row of rectangular openings into the new wall, on a sketch plane at the level:
        /// each k wide with r between them, from r after the wall's start. A window opening ends
        /// topSpace below the top of the wall and is <paramref name="height"/> high; a door
        /// opening starts at the base. Sizes are in decimetres.
        /// </summary>
        public static void InstanceSketchPlaneForSizeWall(this Wall wall, ElementId levelId, double k, double r,
            double height, double constraintToBaseHeight, Document document, Wall newCreatedWall, bool door = false)
        {
            SketchPlane.Create(document, levelId);
            var curve = ((LocationCurve)newCreatedWall.Location).Curve;
            var start = curve.GetEndPoint(0);
            var along = (curve.GetEndPoint(1) - start).Normalize();
            double width = k / 3.048, gap = r / 3.048;
            var top = door ? height / 3.048 : wall.GetBaseHeight() / 3.048 - constraintToBaseHeight / 3.048;
            var bottom = door ? 0 : top - height / 3.048;
            for (var s = gap; s + width <= curve.Length; s += width + gap)
                document.Create.NewOpening(newCreatedWall, start + along * s + new XYZ(0, 0, bottom), start + along * (s + width) + new XYZ(0, 0, top));
        }

        /// <summary>
        /// Creates the wall that replaces the selected one: the stored wall type on the given curve,
        /// with the wall's level, height and base offset. Returns the window record (Item1), the
        /// wall record (Item2), the tags to place (Item3) and the new wall (Item4).
        /// </summary>
        public static ((string kName, string Architecture, string logId, string hardwareAll, string modeNameTypeAll),
            (ElementId keyId, string keyIdWall, int JointCount, string logIdWall), WallTags, Wall)
            NewWindowCreation(this Document doc, Wall wall, Dictionary<string, string> parameter, Curve curve, Element wallType)
        {
            var newWall = Wall.Create(doc, curve, wallType.Id, wall.LevelId,
                wall.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM).AsDouble(),
                wall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble(), false, false);
            // walls whose ends meet the new wall's ends
            var joints = new FilteredElementCollector(doc).OfClass(typeof(Wall)).Where(w => w.Id != newWall.Id && w.Id != wall.Id)
                .Select(w => ((LocationCurve)w.Location).Curve)
                .Count(c => new[] { 0, 1 }.Any(i => new[] { 0, 1 }.Any(j => c.GetEndPoint(i).IsAlmostEqualTo(curve.GetEndPoint(j)))));
            return ((parameter[WallName], wallType.Name, newWall.UniqueId, parameter["ชุดอุปกรณ์/Hardware Set"], parameter["Door Model/เลขที่ประเภทประตู"]),
                (KeyId(parameter), parameter[WallName], joints, wall.UniqueId),
                new WallTags { tagCount = wall.FindInserts(true, false, false, false).Count },
                newWall);
        }

        /// <summary>
        /// Places up to countMidDoor doors, then up to countMidWall windows, side by side along the
        /// curve on the new wall (the record's logId), as many as fit within the curve's length.
        /// Returns whether any had to be left out, the doors and windows placed, and the window count.
        /// </summary>
        public static (bool, OpeningSymbol[], OpeningSymbol[], int) CheckExceedLine(this Document doc, Curve curve, UIDocument uidoc,
            Wall wall, string windowSelector, Dictionary<string, string> parameter,
            (string kName, string Architecture, string logId, string hardwareAll, string modeNameTypeAll) record,
            string message, string doorSelector, int countMidWall, OpeningSymbol window, int countMidDoor, OpeningSymbol door,
            Element wallType, Curve curve2)
        {
            var host = doc.GetElement(record.logId);
            var start = curve.GetEndPoint(0);
            var along = (curve.GetEndPoint(1) - start).Normalize();
            double used = 0;
            List<OpeningSymbol> Place(OpeningSymbol symbol, int count)
            {
                var placed = new List<OpeningSymbol>();
                var width = symbol.OverallSize.X / 304.8;
                for (var i = 0; i < count && used + width <= curve.Length; i++, used += width)
                {
                    doc.Create.NewFamilyInstance(start + along * (used + width / 2), symbol.Symbol, host, StructuralType.NonStructural);
                    placed.Add(symbol);
                }
                return placed;
            }
            var doors = Place(door, countMidDoor);
            var windows = Place(window, countMidWall);
            return (doors.Count < countMidDoor || windows.Count < countMidWall, doors.ToArray(), windows.ToArray(), windows.Count);
        }

        /// <summary>Replaces a Storefront or Chase wall with a wall of the type its record names.</summary>
        public static Element ResetProfileStat(this Wall wall, Document doc, Dictionary<string, string> parameter) =>
            wall.CreateHostElement(wall.LevelId, parameter[WallName], doc);

        /// <summary>Logs the wall's type as the search button does and returns it as a record item.</summary>
        public static Db.NewCreateModel.CItem SearchButtonWallResetProfile(this Wall wall, Document doc) =>
            CreateOpening.logWallTypetoCsv(wall, doc);
    }
}
