using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>
    /// Kind of curve an edge carries (UEdge.CurveType).
    /// </summary>
    public enum UCurveType
    {
        Polygon,
        Circle,
        Hybrid,
        NURBS
    }

    /// <summary>
    /// The vertices of a polygonal edge.
    /// </summary>
    public class UPolygon
    {
        private readonly IList<XYZ> vertices;

        public UPolygon(IList<XYZ> vertices)
        {
            this.vertices = vertices;
        }

        public XYZ GetVertex(int index) => vertices[index];
    }
}
