/*
 * Extension helpers turn Revit edges into curves, point lists and yes/no tests. Most methods read
 * an edge as the curve it traces on its first face, using AsCurveFollowingFace with GetFace(0) as
 * a PlanarFace. Results therefore depend on which face Revit lists first. The two plane filters
 * keep edges whose normal at parameter 0 matches a given vector to two decimals, and the offset
 * variant also needs a line at an exact height. The converters copy edges into a CurveArray, a
 * List<Curve> or an endpoint list, and one of them moves curves into host coordinates through a
 * link transform.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace TeldeNo
{
    public static class Mc_Edge
    {
        #region >>> edge >>>
        /// <summary>
        /// Maps each UV curve type onto a Revit Curve. A polygon becomes a bound line through its
        /// first two vertices only, so any further vertices are dropped. Circle, hybrid and NURBS
        /// curves pass through AsCurve, and any other type throws.
        /// </summary>
        public static Curve GetCurve(this UEdge edge)
        {
            Curve curve;
            switch (edge.CurveType)
            {
                case UCurveType.Polygon:
                    UPolygon upoly = edge.AsPolygon();
                    XYZ p1 = upoly.GetVertex(0);
                    XYZ p2 = upoly.GetVertex(1);
                    curve = Line.CreateBound(p1, p2) as Curve;
                    break;
                case UCurveType.Circle:
                case UCurveType.Hybrid:
                case UCurveType.NURBS:
                    curve = edge.AsCurve();
                    break;
                default:
                    // should never happen
                    throw new Exception("Unrecognized UV space curve type");
            }
            return curve;
        }
        /// <summary>
        /// get horizontal edges
        /// </summary>
        public static EdgeArray GetEdgesOnPlane(EdgeArray edgeArray, XYZ normal)
        {
            EdgeArray result = new EdgeArray();
            foreach (Edge edge in edgeArray)
            {
                // Each component is rounded to two decimals before comparing. A normal Z of 0.996
                // matches 1 because both round to 1.00, while 0.994 rounds to 0.99 and is left
                // out.
                if (Math.Round(edge.ComputeNormal(0).Z, 2) == Math.Round(normal.Z, 2)
                    && Math.Round(edge.ComputeNormal(0).X, 2) == Math.Round(normal.X, 2)
                    && Math.Round(edge.ComputeNormal(0).Y, 2) == Math.Round(normal.Y, 2))
                {
                    result.Append(edge);
                }
            }
            return result;
        }
        /// <summary>
        /// get horizontal edges at a distance
        /// </summary>
        public static EdgeArray GetEdgesOnPlaneAtOffset(EdgeArray edgeArray, XYZ normal, double offset)
        {
            EdgeArray result = new EdgeArray();
            foreach (Edge edge in edgeArray)
            {
                if (Math.Round(edge.ComputeNormal(0).Z, 2) == Math.Round(normal.Z, 2)
                    && Math.Round(edge.ComputeNormal(0).X, 2) == Math.Round(normal.X, 2)
                    && Math.Round(edge.ComputeNormal(0).Y, 2) == Math.Round(normal.Y, 2))
                {
                    // The cast yields null for arcs and other non-line curves, and those edges are
                    // skipped. The origin Z must equal offset exactly, with no tolerance.
                    Line e = edge.AsCurveFollowingFace(edge.GetFace(0).As<PlanarFace>()) as Line;
                    if (e != null && e.Origin.Z == offset) { result.Append(edge); }
                }
            }
            return result;
        }
        /// <summary>
        /// transform EdgeArray to CurveArry
        /// </summary>
        public static CurveArray ToCurveArray(EdgeArray edgeArray, CurveArray curveArray)
        {
            // Appends into the array the caller passes and returns that same instance, so existing
            // contents stay ahead of the new curves.
            foreach (Edge e in edgeArray) { curveArray.Append(e.AsCurveFollowingFace(e.GetFace(0).As<PlanarFace>())); }
            return curveArray;
        }
        /// <summary>
        /// ToListCurve
        /// </summary>
        public static List<Curve> ToListCurve(this EdgeArray edgeArray)
        {
            List<Curve> curves = new List<Curve>();
            foreach (Edge item in edgeArray)
            {
                curves.Add(item.AsCurveFollowingFace(item.GetFace(0).As<PlanarFace>()));
            }
            return curves;
        }
        /// <summary>
        /// GetBoundingBoxXYZ
        /// </summary>
        public static List<XYZ> GetBoundingBoxXYZ(this EdgeArray edgeArray)
        {
            // Collects both end points of each edge in edge order, so three edges give six points.
            // No minimum or maximum is computed here.
            List<XYZ> edges = new List<XYZ>();
            foreach (Edge item in edgeArray)
            {
                Curve item_curve = item.AsCurveFollowingFace(item.GetFace(0).As<PlanarFace>());
                edges.Add(item_curve.GetEndPoint(0));
                edges.Add(item_curve.GetEndPoint(1));
            }
            return edges;
        }
        /// <summary>
        /// ToListCurve
        /// </summary>
        public static List<Curve> ToListCurve(RevitLinkInstance rlink, EdgeArray edgeArray, double zcoord)
        {
            List<Curve> curves = new List<Curve>();
            foreach (Edge item in edgeArray)
            {
                XYZ normal = item.ComputeNormal(0);
                Curve curve = item.AsCurveFollowingFace(item.GetFace(0).As<PlanarFace>());
                // Keeps an edge only when its first face is exactly PlanarFace (not a subclass)
                // and its normal Z is exactly 1. Each kept curve goes through the link's total
                // transform, from link coordinates into host coordinates.
                if (item.GetFace(0).GetType() == typeof(PlanarFace) && normal.Z == 1)
                {
                    curves.Add(curve.CreateTransformed(rlink.GetTotalTransform()));
                }
            }
            return curves;
        }
        /// <summary>
        /// IsHorizontal
        /// </summary>
        public static bool IsHorizontal(this Edge edge)
        {
            var curve = edge.AsCurveFollowingFace(edge.GetFace(0) as PlanarFace);
            XYZ start = curve.GetEndPoint(0);
            XYZ end = curve.GetEndPoint(1);
            // Only the end points are compared, and exactly. A rise of 1e-9 makes the edge not
            // horizontal, while a curve that climbs and comes back down still counts as
            // horizontal.
            if (end.Z - start.Z == 0)
                return true;

            return false;
        }
        /// <summary>
        /// IsVertical
        /// </summary>
        public static bool IsVertical(this Edge edge)
        {
            var curve = edge.AsCurveFollowingFace(edge.GetFace(0) as PlanarFace);
            XYZ start = curve.GetEndPoint(0);
            XYZ end = curve.GetEndPoint(1);
            // An edge counts as vertical when its end points share the same X and Y.
            if (new XYZ(start.X, start.Y, 0).IsAlmostEqualTo(new XYZ(end.X, end.Y, 0)))
                return true;

            return false;
        }
        #endregion <<< edge <<<
    }
}
