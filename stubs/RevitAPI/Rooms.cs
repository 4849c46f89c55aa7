// Stand-in for the host's API: room geometry types (the solid-modelling results are not rebuilt) and filter elements.
namespace Autodesk.Revit.DB
{
    public partial class SpatialElementGeometryCalculator
    {
        public SpatialElementGeometryCalculator(Document doc) { Document = doc; }
        public Document Document { get; }
    }

    public partial class SpatialElementGeometryResults { }

    public abstract partial class FilterElement : Element { }

    public partial class ParameterFilterElement : FilterElement { }
}

