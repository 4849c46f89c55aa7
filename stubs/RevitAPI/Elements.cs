// Stand-in for the host's API: the element classes the add-ins use, with their creation calls
// adding to the document's table.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class Level : Element
    {
        public double Elevation
        {
            get => LookupParameter("Elevation")?.AsDouble() ?? 0;
            set => (LookupParameter("Elevation") ?? AddParameter("Elevation", StorageType.Double, 0.0)).Set(value);
        }
        public static Level Create(Document doc, double elevation)
        {
            doc.EnsureModifiable();
            var l = new Level { Category = Category.GetCategory(doc, BuiltInCategory.OST_Levels) };
            l.AddParameter("Elevation", StorageType.Double, elevation);
            doc.AddElement(l);
            l.Name = "Level " + l.Id;
            return l;
        }
    }

    public enum WallKind { Unknown = -1, Basic = 0, Curtain = 1 }

    public partial class WallType : HostObjAttributes
    {
        public WallKind Kind { get; set; } = WallKind.Basic;
        public double Width
        {
            get => LookupParameter("Width")?.AsDouble() ?? 0;
            set => (LookupParameter("Width") ?? AddParameter("Width", StorageType.Double, 0.0)).Set(value);
        }
    }

    public partial class HostObjAttributes : ElementType
    {
        public CompoundStructure GetCompoundStructure() => this is WallType w && w.Kind == WallKind.Basic ? new CompoundStructure(w.Width) : null;
    }

    public partial class CompoundStructure { }

    public partial class HostObject : Element
    {
        public IList<ElementId> FindInserts(bool addRectOpenings, bool includeShadows, bool includeEmbeddedWalls, bool includeSharedEmbeddedInserts) =>
            Document.AllElements.Where(e => e.HostId == Id).Select(e => e.Id).ToList();
    }

    public partial class Wall : HostObject
    {
        public WallType WallType { get => Document?.GetElement(GetTypeId()) as WallType; set => ChangeTypeId(value.Id); }
        public double Width => WallType?.Width ?? 0;
        public bool Flipped { get; private set; }
        public bool StructuralUsage { get; set; }
        public XYZ Orientation
        {
            get
            {
                var c = (Location as LocationCurve)?.Curve;
                if (c == null) return XYZ.BasisY;
                var d = (c.GetEndPoint(1) - c.GetEndPoint(0)).Normalize();
                var o = new XYZ(-d.Y, d.X, 0);
                return Flipped ? -o : o;
            }
        }

        public static Wall Create(Document doc, Curve curve, ElementId levelId, bool structural)
        {
            var type = new FilteredElementCollector(doc).OfClass(typeof(WallType)).FirstElementId();
            return Create(doc, curve, type, levelId, 10, 0, false, structural);
        }

        public static Wall Create(Document doc, Curve curve, ElementId wallTypeId, ElementId levelId, double height, double offset, bool flip, bool structural)
        {
            doc.EnsureModifiable();
            if (!(doc.GetElement(levelId) is Level)) throw new Autodesk.Revit.Exceptions.ArgumentException("The level does not exist in the document.");
            var w = new Wall { Category = Category.GetCategory(doc, BuiltInCategory.OST_Walls), LevelId = levelId, Location = new LocationCurve(curve), StructuralUsage = structural, Flipped = flip };
            w.SetTypeIdDirect(wallTypeId);
            w.AddParameter("Base Constraint", StorageType.ElementId, levelId);
            w.AddParameter("Base Offset", StorageType.Double, offset);
            w.AddParameter("Top Constraint", StorageType.ElementId, ElementId.InvalidElementId);
            w.AddParameter("Unconnected Height", StorageType.Double, height);
            w.AddParameter("Comments", StorageType.String, "");
            doc.AddElement(w);
            w.Name = (doc.GetElement(wallTypeId))?.Name ?? "Wall";
            return w;
        }
    }

    public partial class Family : Element
    {
        public ISet<ElementId> GetFamilySymbolIds() =>
            new HashSet<ElementId>(Document.AllElements.OfType<FamilySymbol>().Where(s => s.FamilyId == Id).Select(s => s.Id));
        public Category FamilyCategory => Category;
    }

    public partial class FamilySymbol : ElementType
    {
        public ElementId FamilyId { get; set; } = ElementId.InvalidElementId;
        public Family Family => Document?.GetElement(FamilyId) as Family;
        public bool IsActive { get; private set; } = true;
        public void Activate() { Document.EnsureModifiable(); IsActive = true; }
    }

    public partial class FamilyInstance : Instance
    {
        public FamilySymbol Symbol => Document?.GetElement(GetTypeId()) as FamilySymbol;
        public Element Host => Document?.GetElement(HostId);
        public XYZ FacingOrientation { get; set; } = XYZ.BasisY;
        public Autodesk.Revit.DB.Structure.StructuralType StructuralType { get; set; }
    }

    public partial class Instance : Element
    {
        public Transform GetTransform() => Location is LocationPoint lp ? Transform.CreateTranslation(lp.Point) : Transform.Identity;
        public Transform GetTotalTransform() => GetTransform();
    }

    public partial class ImportInstance : Instance
    {
    }

    public partial class RevitLinkType : ElementType
    {
    }

    public partial class RevitLinkInstance : Instance
    {
        public Document GetLinkDocument() => null;
    }

    public enum ViewType
    {
        Undefined = 0, FloorPlan = 1, Elevation = 3, ThreeD = 4, Schedule = 5,
        Legend = 11,
        Section = 117,
    }

    public partial class View : Element
    {
        internal HashSet<ElementId> HiddenElementIds { get; } = new HashSet<ElementId>();
        private readonly List<ElementId> filters = new List<ElementId>();
        public ViewType ViewType { get; set; } = ViewType.FloorPlan;
        public bool IsTemplate { get; set; }
        public int Scale { get; set; } = 100;
        public SketchPlane SketchPlane { get; set; }
        public XYZ ViewDirection { get; set; } = new XYZ(0, 0, -1);
        public XYZ Origin { get; set; } = XYZ.Zero;
        public BoundingBoxXYZ CropBox { get; set; } = new BoundingBoxXYZ();
        public ICollection<ElementId> GetFilters() => filters.ToList();
        public void AddFilter(ElementId id) { Document.EnsureModifiable(); if (!filters.Contains(id)) filters.Add(id); }
    }

    public partial class OverrideGraphicSettings
    {
    }

    public partial class ViewPlan : View { }
    public partial class ViewSection : View { }
    public partial class ViewDrafting : View { }

    public partial class View3D : View
    {
    }

    public partial class ViewSheet : View
    {
        public string SheetNumber
        {
            get => LookupParameter("Sheet Number")?.AsString() ?? "";
            set => (LookupParameter("Sheet Number") ?? AddParameter("Sheet Number", StorageType.String, "")).Set(value);
        }
        public ISet<ElementId> GetAllPlacedViews() =>
            new HashSet<ElementId>(Document.AllElements.OfType<Viewport>().Where(v => v.SheetId == Id).Select(v => v.ViewId));
    }

    public partial class TableView : View { }

    public partial class ViewSchedule : TableView
    {
        public bool IsTitleblockRevisionSchedule { get; set; }
        private ScheduleDefinition definition;
        public ScheduleDefinition Definition => definition ?? (definition = new ScheduleDefinition { Owner = this });
    }

    public partial class ScheduleDefinition
    {
        public ElementId CategoryId { get; set; } = ElementId.InvalidElementId;
        public bool IsKeySchedule { get; set; }
    }

    public partial class ScheduleSheetInstance : Element
    {
        public ElementId ScheduleId { get; set; } = ElementId.InvalidElementId;
    }

    public partial class ReferencePlane : Element
    {
        public XYZ Normal { get; set; } = XYZ.BasisY;
    }

    public partial class Revision : Element
    {
        public string Description { get; set; } = "";
    }

    public partial class SketchPlane : Element
    {
        public static SketchPlane Create(Document doc, Plane plane)
        {
            doc.EnsureModifiable();
            var s = new SketchPlane();
            doc.AddElement(s);
            return s;
        }
        public static SketchPlane Create(Document doc, ElementId levelId)
        {
            doc.EnsureModifiable();
            var s = new SketchPlane { LevelId = levelId };
            doc.AddElement(s);
            return s;
        }
    }

    public partial class CurveElement : Element
    {
        public SketchPlane SketchPlane { get; set; }
        public Element LineStyle { get; set; }
    }

    public partial class ModelCurve : CurveElement { }

    public partial class GraphicsStyle : Element
    {
    }

    public partial class Group : Element
    {
    }

    public partial class ViewFamilyType : ElementType
    {
        public ViewFamily ViewFamily { get; set; }
    }

    public enum ViewFamily { Invalid = 0, FloorPlan = 109, Section = 113, Elevation = 114, Schedule = 117, Sheet = 120, Drafting = 108 }

    public partial class Reference
    {
        public Reference(Element element) { ElementId = element.Id; }
        public ElementId ElementId { get; }
        public XYZ GlobalPoint { get; set; }
        public UV UVPoint { get; set; }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Structure;

    public partial class Document
    {
        private readonly Autodesk.Revit.DB.Document doc;
        public Document(Autodesk.Revit.DB.Document doc) { this.doc = doc; }

        public ModelCurve NewModelCurve(Curve curve, SketchPlane sketchPlane)
        {
            doc.EnsureModifiable();
            if (sketchPlane == null) throw new Autodesk.Revit.Exceptions.ArgumentException("The curve is not in the plane.");
            var m = new ModelCurve { Location = new LocationCurve(curve), SketchPlane = sketchPlane, Category = Category.GetCategory(doc, BuiltInCategory.OST_Lines) };
            doc.AddElement(m);
            m.Name = "Model Lines";
            return m;
        }

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Element host, StructuralType structuralType)
        {
            doc.EnsureModifiable();
            var f = new FamilyInstance { Location = new LocationPoint(location), Category = symbol.Category, HostId = host?.Id ?? ElementId.InvalidElementId, LevelId = host?.LevelId ?? ElementId.InvalidElementId, StructuralType = structuralType };
            f.SetTypeIdDirect(symbol.Id);
            doc.AddElement(f);
            f.Name = symbol.Name;
            return f;
        }

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, Level level, StructuralType structuralType)
        {
            var f = NewFamilyInstance(location, symbol, (Element)null, structuralType);
            f.LevelId = level?.Id ?? ElementId.InvalidElementId;
            return f;
        }

        public FamilyInstance NewFamilyInstance(XYZ location, FamilySymbol symbol, StructuralType structuralType) =>
            NewFamilyInstance(location, symbol, (Element)null, structuralType);
    }
}

namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralType { NonStructural = 0, Column = 3 }
}

namespace Autodesk.Revit.DB
{
    public partial class SpatialElement : Element
    {
        public double Area => LookupParameter("Area")?.AsDouble() ?? 0;
        public string Number
        {
            get => LookupParameter("Number")?.AsString() ?? "";
            set => (LookupParameter("Number") ?? AddParameter("Number", StorageType.String, "")).Set(value);
        }
        public Level Level => Document?.GetElement(LevelId) as Level;
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public partial class Room : SpatialElement
    {
        public double Volume => LookupParameter("Volume")?.AsDouble() ?? 0;
        public bool IsPointInRoom(XYZ point)
        {
            var b = get_BoundingBox(null);
            return b != null && new Outline(b.Min, b.Max).Contains(point, 0);
        }
    }
}
