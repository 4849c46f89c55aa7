// Stand-in for the host's API: the types the Quavevia.Revit.* helper library names (view filters,
// fill patterns, shared parameters, schedules, faces, room geometry, structural connections) and
// the ribbon's toggle and split buttons. Called members only; solid modelling stays empty.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class GlobalParameter : Element { }

    public static partial class UnitUtils { }

    public enum ScheduleSortOrder { Ascending = 0 }

    // View filters: a filter element keeps its categories and its element filter.
    public partial class ParameterFilterElement
    {
        private List<ElementId> categories = new List<ElementId>();
        private ElementFilter filter;

        public static ParameterFilterElement Create(Document doc, string name, ICollection<ElementId> categories, ElementFilter elementFilter)
        {
            doc.EnsureModifiable();
            if (new FilteredElementCollector(doc).OfClass(typeof(ParameterFilterElement)).Any(f => f.Name == name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The name " + name + " is already in use.");
            var f = new ParameterFilterElement { categories = categories.ToList(), filter = elementFilter };
            doc.AddElement(f);
            f.Name = name;
            return f;
        }

        public ICollection<ElementId> GetCategories() => categories.ToList();
        public ElementFilter GetElementFilter() => filter;
    }

    internal partial class FilterStringEqualsRule : FilterRule
    {
        private readonly ElementId parameter;
        private readonly string value;
        internal FilterStringEqualsRule(ElementId parameter, string value) { this.parameter = parameter; this.value = value; }
        internal override bool Passes(Element element)
        {
            var p = element.Parameters.Cast<Parameter>().FirstOrDefault(x => x.Id == parameter);
            return p != null && string.Equals(p.AsString(), value, StringComparison.OrdinalIgnoreCase);
        }
    }

    public static partial class ParameterFilterRuleFactory
    {
        public static FilterRule CreateEqualsRule(ElementId parameter, string value) => new FilterStringEqualsRule(parameter, value);
    }

    public enum FillPatternTarget { Drafting = 0, Model = 1 }

    public partial class FillPattern : APIObject
    {
        public FillPattern(string name, FillPatternTarget target, bool isSolidFill) { Name = name; Target = target; IsSolidFill = isSolidFill; }
        public string Name { get; }
        public FillPatternTarget Target { get; }
        public bool IsSolidFill { get; }
    }

    public partial class FillPatternElement : Element
    {
        /// <summary>Stand-in only: the pattern's target and kind as a model file gives them.</summary>
        public FillPatternTarget Target { get; set; }
        public bool IsSolidFill { get; set; }
        public FillPattern GetFillPattern() => new FillPattern(Name, Target, IsSolidFill);
    }

    public partial class TextNoteType : ElementType { }
    public partial class DimensionType : ElementType { }
    public partial class Grid : Element { }
    public partial class Floor : HostObject { }
    public partial class FloorType : HostObjAttributes { }
    public partial class Ceiling : HostObject { }
    public partial class CeilingType : HostObjAttributes { }
    public partial class Sketch : Element { }
    public partial class ReferencePoint : Element { }
    public partial class RevisionCloud : Element { }
    public partial class DirectShape : Element { }

    public enum PointOnCurveMeasureFrom { Beginning = 0 }
    public enum PointOnCurveMeasurementType { NormalizedCurveParameter = 0 }
    public partial class PointLocationOnCurve { }

    public abstract partial class Face
    {
        public ElementId MaterialElementId { get; set; } = ElementId.InvalidElementId;
    }

    public partial class HermiteFace : Face { }
    public partial class RevolvedFace : Face { }
    public partial class ConicalFace : Face { }
    public partial class CylindricalFace : Face { }
    public partial class RuledFace : Face { }

    public partial class CurveLoop
    {
        public static CurveLoop CreateViaOffset(CurveLoop original, double offset, XYZ normal) =>
            Create(original.curves.Select(c => c.CreateOffset(offset, normal)).ToList());
    }

    public static partial class GeometryCreationUtilities
    {
        public static Solid CreateExtrusionGeometry(IList<CurveLoop> profileLoops, XYZ direction, double distance) => new Solid();
    }

    public static partial class SolidUtils
    {
        public static Solid CreateTransformed(Solid solid, Transform transform) => new Solid();
    }

    public static partial class JoinGeometryUtils
    {
        public static bool AreElementsJoined(Document doc, Element first, Element second) => false;
    }

    public partial class SpatialElementGeometryCalculator
    {
        public SpatialElementGeometryResults CalculateSpatialElementGeometry(SpatialElement spatialElement) => new SpatialElementGeometryResults();
    }

    public partial class SpatialElementGeometryResults
    {
        private readonly Solid solid = new Solid();
        public Solid GetGeometry() => solid;
    }
}

namespace Autodesk.Revit.Creation
{
    public partial class Application
    {
        public Autodesk.Revit.DB.Options NewGeometryOptions() => new Autodesk.Revit.DB.Options();
    }
}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class DataStorage : Element { }
    public partial class Schema { }
}

namespace Autodesk.Revit.DB.Structure
{
    public partial class StructuralConnectionHandler : Element
    {
        /// <summary>Stand-in only: the connected elements' ids, as the model gives them.</summary>
        public List<ElementId> ConnectedElementIds { get; set; } = new List<ElementId>();
        public IList<ElementId> GetConnectedElementIds() => ConnectedElementIds.ToList();
    }
}

namespace Autodesk.Windows
{
    public partial class RibbonToggleButton : RibbonButton { }

    public partial class RibbonListButton : RibbonButton
    {
        public System.Collections.ObjectModel.ObservableCollection<RibbonItem> Items { get; } = new System.Collections.ObjectModel.ObservableCollection<RibbonItem>();
    }

    public partial class RibbonSplitButton : RibbonListButton { }
}

namespace Autodesk.Revit.DB
{
    public partial class Element
    {
        public ElementId CreatedPhaseId { get; set; } = ElementId.InvalidElementId;
        public ElementId DemolishedPhaseId { get; set; } = ElementId.InvalidElementId;
    }
}
