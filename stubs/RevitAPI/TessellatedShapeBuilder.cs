// Stand-in for the host's API: host-object types and the tessellated shape builder (the shape kernel is not rebuilt:
// Build gives an empty result).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FloorType : HostObjAttributes { }
    public partial class CeilingType : HostObjAttributes { }
    public partial class RoofType : HostObjAttributes { }

    public enum TessellatedShapeBuilderTarget { AnyGeometry = 0, Solid = 1, Mesh = 2 }
    public enum TessellatedShapeBuilderFallback { Mesh = 0, Abort = 1, Salvage = 2 }

    public partial class TessellatedShapeBuilderResult
    {
        public IList<GeometryObject> GetGeometricalObjects() => new List<GeometryObject>();
    }

    public partial class TessellatedShapeBuilder
    {
        private readonly List<object> facets = new List<object>();
        public void RemoveFacet(int index) => facets.RemoveAt(index);
        public TessellatedShapeBuilderResult Build(TessellatedShapeBuilderTarget target, TessellatedShapeBuilderFallback fallback, ElementId graphicsStyleId) => new TessellatedShapeBuilderResult();
    }
}

namespace Autodesk.Revit.DB
{
    public partial class ViewDrafting
    {
        public static ViewDrafting Create(Document doc, ElementId viewFamilyTypeId)
        {
            doc.EnsureModifiable();
            if (!(doc.GetElement(viewFamilyTypeId) is ViewFamilyType)) throw new Autodesk.Revit.Exceptions.ArgumentException("The view family type is not valid.");
            var v = new ViewDrafting { ViewType = ViewType.DraftingView, Category = Category.GetCategory(doc, BuiltInCategory.OST_Views), Name = "Drafting 1" };
            doc.AddElement(v);
            return v;
        }
    }
}
