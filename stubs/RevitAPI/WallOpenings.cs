// Stand-in for the host's API: a basic wall type's layers and rectangular wall openings.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> layers = new List<CompoundStructureLayer>();

        /// <summary>Stand-in only: a structure of one layer of this width.</summary>
        internal CompoundStructure(double width) { layers.Add(new CompoundStructureLayer { Width = width }); }

        public IList<CompoundStructureLayer> GetLayers() => new List<CompoundStructureLayer>(layers);
    }

    public partial class CompoundStructureLayer
    {
        public double Width { get; set; }
    }

    /// <summary>An opening cut into its host; it goes when the host is deleted.</summary>
    public partial class Opening : Element
    {
        public Element Host => Document?.GetElement(HostId);
        public IList<XYZ> BoundaryRect { get; internal set; }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public partial class Document
    {
        public Opening NewOpening(Wall wall, XYZ pntStart, XYZ pntEnd)
        {
            doc.EnsureModifiable();
            var o = new Opening { Category = Category.GetCategory(doc, BuiltInCategory.OST_SWallRectOpening), HostId = wall.Id, LevelId = wall.LevelId, BoundaryRect = new List<XYZ> { pntStart, pntEnd } };
            doc.AddElement(o);
            o.Name = "Rectangular Opening";
            return o;
        }
    }
}
