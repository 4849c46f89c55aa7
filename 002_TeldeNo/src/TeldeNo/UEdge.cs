using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo
{
    /// <summary>
    /// Carries an edge with its face and reference; nothing here requires the three to match.
    /// </summary>
    public class UEdge
    {
        #region Properties

        public Edge Edge { get; set; }

        public Face Face { get; set; }

        public Reference Reference { get; set; }
        #endregion

        #region Curve
        /// <summary>Kind of the edge's curve: a line is a polygon side, an arc a circle, others hybrid.</summary>
        public UCurveType CurveType => Edge?.AsCurve() switch { Line => UCurveType.Polygon, Arc => UCurveType.Circle, _ => UCurveType.Hybrid };
        public UPolygon AsPolygon() => new UPolygon(Edge.Tessellate());
        public Curve AsCurve() => Edge.AsCurve();
        public Mesh Triangulate() => Face.Triangulate();
        #endregion

        #region Constructors

        public UEdge(Edge _Instance, Face face, Reference refx)
        {
            Edge = _Instance;
            Face = face;
            Reference = refx;

        }
        #endregion
    } //UEdge class
} // namespace
