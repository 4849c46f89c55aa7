/*
 * Extension methods that move points, lines, curves and curve loops. They cover polar placement in
 * XY, vertical shifts, offsets along a normal, and mapping into a Revit link. The link overloads
 * route through Transform(XYZ, Transform), which reads the active view's crop box. They therefore
 * need ExtSolution.Doc open with an active view.
 */
using System.Linq;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxTransform
    {
        public static XYZ TransformXY(this XYZ pt, AnglePlus angplus, double angle, double distance)
        {
            // The degree angle is converted to radians and added to or subtracted from
            // pt.AngleTo(XYZ.Zero). The result lies at distance from the origin and keeps pt.Z. If
            // that base angle is 0, angle 90 and distance 2 give (0, 2, pt.Z).
            double newAngle = angplus == AnglePlus.Minus ? pt.AngleTo(XYZ.Zero) - (angle * (System.Math.PI / 180)) : pt.AngleTo(XYZ.Zero) + (angle * (System.Math.PI / 180));

            XYZ newPoint = new XYZ(System.Math.Cos(newAngle) * distance, System.Math.Sin(newAngle) * distance, pt.Z);

            return newPoint;
        }

        public static XYZ TransformXY(this XYZ pt, double angle, double distance)
        {
            XYZ newPoint = pt.TransformXY(AnglePlus.Plus, angle, distance);
            return newPoint;
        }

        public static XYZ Transform(this XYZ point, Transform transform)
        {
            // Only translation is applied: the point moves by the difference between the two
            // origins, and rotation is ignored. Origins (10,0,0) and (4,0,0) shift the point by
            // (6,0,0).
            var bbox = ExtSolution.Doc.ActiveView.CropBox;

            var boxTransform = bbox.Transform;

            var newPoint = transform.Origin - boxTransform.Origin;

            return point + newPoint;
        }

        public static XYZ Transform(this XYZ point, XYZ normal, double length)
        {
            return point + normal * length;
        }

        public static XYZ TransformZ(this XYZ pnt, ZType type, double value)
        {
            // ZType.Plus raises the point; any other value lowers it.
            XYZ newpoint = type == ZType.Plus ? new XYZ(pnt.X, pnt.Y, pnt.Z + value) : new XYZ(pnt.X, pnt.Y, pnt.Z - value);

            return newpoint;
        }

        public static Line TransformZ(this Line curve, ZType type, double value)
        {
            XYZ start = curve.GetEndPoint(0), end = curve.GetEndPoint(1);
            var newcurve = Line.CreateBound(start.TransformZ(type, value), end.TransformZ(type, value));
            return newcurve;
        }

        public static Curve TransformZ(this Curve curve, ZType type, double value)
        {
            return curve;
        }

        public static XYZ Transform(this XYZ loc, RevitLinkInstance rvtlink)
        {
            Transform transform = rvtlink.GetTransform();
            XYZ pntRvt = loc;

            XYZ closestGridIntersection = pntRvt.Transform(transform);
            return closestGridIntersection;
        }

        public static CurveLoop Transform(this CurveLoop curveloop, MoveType type, double value)
        {
            // MoveType.Up passes -value to the offset; any other type passes +value.
            CurveLoop contour_modified = type == MoveType.Up ? CurveLoop.CreateViaOffset(curveloop, -value, XYZ.BasisZ) : CurveLoop.CreateViaOffset(curveloop, value, XYZ.BasisZ);
            return contour_modified;
        }

        public static CurveLoop Transform(this CurveLoop curveloop, RevitLinkInstance rlink)
        {
            var curves = curveloop.ToList();
            // Rebuilds the loop from start points alone. Each new line runs from curve i's start
            // to curve i+1's start, wrapping to curve 0, so arcs become straight chords.
            CurveLoop modified = CurveLoop.Create(curves.Select(curve => curve.GetEndPoint(0).Transform(rlink)).Select((pnt, i) => (Curve) Line.CreateBound(pnt, curves[(i + 1) % curves.Count].GetEndPoint(0).Transform(rlink))).ToList());
            return modified;
        }

        public static Curve Transform(this Curve curve, MoveType type, double value)
        {
            // Same sign rule as the CurveLoop overload: Up offsets by -value.
            Curve modified = type == MoveType.Up ? curve.CreateOffset(-value, XYZ.BasisZ) : curve.CreateOffset(value, XYZ.BasisZ);
            return modified;
        }
    }
}
