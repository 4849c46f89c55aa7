// Stands in for the host's API: element classes, enums and shape builders used by the geometry, collector,
// opening and element helpers (TeldeNo Mc_*). Called members only; solid modelling is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class FloorType : HostObjAttributes { }
    public partial class CeilingType : HostObjAttributes { }
    public partial class RoofType : HostObjAttributes { }
    public partial class ScheduleField { }
    public enum TessellatedShapeBuilderTarget { AnyGeometry, Solid, Mesh }
    public enum TessellatedShapeBuilderFallback { Mesh, Abort, Salvage }
    public partial class TessellatedShapeBuilder
    {
        public TessellatedShapeBuilderResult Build(TessellatedShapeBuilderTarget target, TessellatedShapeBuilderFallback fallback, ElementId graphicsStyleId) => new TessellatedShapeBuilderResult();
        public void RemoveFacet(int index) { }
    }
    public partial class TessellatedShapeBuilderResult { }
    public partial class DirectShape : Element { }
    public partial class RevisionCloud : Element { }
    public enum RevisionVisibility { Hidden = 0 }
    public enum DisplayStyle { Undefined = -1, FlatColors = 8 }
    [Flags] public enum TextAlignFlags { TEF_ALIGN_TOP = 512, TEF_ALIGN_LEFT = 64, TEF_ALIGN_CENTER = 128, TEF_ALIGN_RIGHT = 256 }
    public partial class TextNoteType : ElementType { }
    public enum HorizontalTextAlignment { Left = 0, Center = 1, Right = 2 }
    public partial class TextNoteOptions
    {
        public TextNoteOptions(ElementId typeId) { TypeId = typeId; }
        public ElementId TypeId { get; set; }
        public HorizontalTextAlignment HorizontalAlignment { get; set; }
    }
    public partial class TextNote : Element
    {
        public string Text { get; set; }
        public static TextNote Create(Document doc, ElementId viewId, XYZ origin, double width, string text, TextNoteOptions options)
        {
            doc.EnsureModifiable();
            var t = new TextNote { Category = Category.GetCategory(doc, BuiltInCategory.OST_TextNotes), Text = text, Location = new LocationPoint(origin) };
            t.SetTypeIdDirect(options.TypeId);
            t.OwnerViewId = viewId;
            doc.AddElement(t);
            return t;
        }
    }
    public partial class Grid : Element
    {
        public Curve Curve => (Location as LocationCurve)?.Curve;
        public static Grid Create(Document doc, Line line) => Make(doc, line);
        public static Grid Create(Document doc, Arc arc) => Make(doc, arc);
        private static Grid Make(Document doc, Curve curve)
        {
            doc.EnsureModifiable();
            var g = new Grid { Category = Category.GetCategory(doc, BuiltInCategory.OST_Grids), Location = new LocationCurve(curve) };
            doc.AddElement(g);
            g.Name = (doc.AllElements.OfType<Grid>().Count()).ToString();
            return g;
        }
    }
    public partial class ViewDrafting
    {
        public static ViewDrafting Create(Document doc, ElementId viewFamilyTypeId)
        {
            doc.EnsureModifiable();
            var v = new ViewDrafting();
            v.SetTypeIdDirect(viewFamilyTypeId);
            doc.AddElement(v);
            return v;
        }
    }
    public partial class SpatialElementBoundaryOptions { }
    public enum DisplayUnitType { DUT_METERS = 0, DUT_CENTIMETERS = 1, DUT_MILLIMETERS = 2, DUT_DECIMAL_FEET = 3 }
    public static partial class UnitUtils
    {
        private static double Feet(DisplayUnitType u) => u switch
        {
            DisplayUnitType.DUT_METERS => 1 / 0.3048,
            DisplayUnitType.DUT_CENTIMETERS => 1 / 30.48,
            DisplayUnitType.DUT_MILLIMETERS => 1 / 304.8,
            DisplayUnitType.DUT_DECIMAL_FEET => 1,
            _ => throw new ArgumentException("Unit not convertible: " + u)
        };
        public static double Convert(double value, DisplayUnitType from, DisplayUnitType to) => value * Feet(from) / Feet(to);
    }
    public partial class GeometryInstance
    {
        /// <summary>The type whose geometry the instance shows.</summary>
        public ElementType Symbol { get; set; }
    }
    public partial class CompoundStructure { public bool CanLayerBeStructuralMaterial(int layerIndex) => false; }
    public partial class CurveLoop { public void Add(Curve c) => Append(c); }
    public partial class EdgeArray { public void Append(Edge e) => items.Add(e); }
    public partial class Edge
    {
        public Curve AsCurveFollowingFace(Face face) => AsCurve();
        public Face GetFace(int index) => null;
    }
    public partial class FailuresAccessor { public string GetTransactionName() => ""; }
    /// <summary>The code builds it from a box: passes elements whose box holds the box's centre or one of its corners.</summary>
    public partial class BoundingBoxContainsPointFilter : ElementQuickFilter
    {
        private readonly List<XYZ> points;
        private readonly double tolerance;
        public BoundingBoxContainsPointFilter(XYZ point, double tolerance = 1e-9, bool inverted = false) { points = new List<XYZ> { point }; this.tolerance = tolerance; Inverted = inverted; }
        public BoundingBoxContainsPointFilter(BoundingBoxXYZ box)
        {
            tolerance = 1e-9;
            points = new List<XYZ> { (box.Min + box.Max) / 2 };
            foreach (var x in new[] { box.Min.X, box.Max.X }) foreach (var y in new[] { box.Min.Y, box.Max.Y }) foreach (var z in new[] { box.Min.Z, box.Max.Z }) points.Add(new XYZ(x, y, z));
        }
        public override bool PassesFilter(Element e)
        {
            var b = e.get_BoundingBox(null);
            return (b != null && points.Any(p => new Outline(b.Min, b.Max).Contains(p, tolerance))) != Inverted;
        }
    }
    public partial class Opening : Element { }
    public enum SubfaceType { Top = 0, Bottom = 1, Side = 2 }
    public enum ShellLayerType { Exterior = 0 }
    public partial class SpatialElementBoundarySubface { }
    public partial class MEPSystem : Element { }
    public partial class MEPSection { }
}

namespace Autodesk.Revit.DB.Structure
{
    public partial class Rebar : Element { }
    public partial class RebarInSystem : Element { }
    public partial class RebarContainer : Element { }
    public partial class RebarContainerItem { }
    public partial class RebarBarType : ElementType { }
    public partial class RebarHookType : ElementType { }
    public partial class RebarShape : ElementType { }
    public enum RebarHookOrientation { Right = -1, Left = 1 }
    public enum RebarLayoutRule { Single = 0 }
    public enum RebarStyle { Standard = 0 }
    public partial class AnalyticalLink : Element { }
}

namespace Autodesk.Revit.DB.Architecture
{
    public partial class Room
    {
        public Level UpperLimit => Document?.GetElement(LookupParameter("Upper Limit")?.AsElementId() ?? ElementId.InvalidElementId) as Level;
        public double BaseOffset => LookupParameter("Base Offset")?.AsDouble() ?? 0;
    }
    public partial class Stairs : Element { }
    public partial class StairsRun : Element { }
    public partial class StairsLanding : Element { }
    public partial class Railing : Element { }
    public partial class TopRail : Element { }
}
