// Stand-in for the host's API: points, vectors, transforms, curves and boxes with their real
// arithmetic. Solid modelling (booleans, faces, tessellation) is not rebuilt: empty results.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class XYZ
    {
        public XYZ() { }
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }
        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public double this[int i] => i == 0 ? X : i == 1 ? Y : Z;
        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);
        public bool IsZeroLength() => GetLength() < 1e-9;
        public double GetLength() => Math.Sqrt(X * X + Y * Y + Z * Z);
        public XYZ Normalize() { var l = GetLength(); return l < 1e-12 ? new XYZ(0, 0, 0) : this / l; }
        public XYZ Add(XYZ o) => this + o;
        public XYZ Multiply(double d) => this * d;
        public double DotProduct(XYZ o) => X * o.X + Y * o.Y + Z * o.Z;
        public XYZ CrossProduct(XYZ o) => new XYZ(Y * o.Z - Z * o.Y, Z * o.X - X * o.Z, X * o.Y - Y * o.X);
        public double TripleProduct(XYZ b, XYZ c) => DotProduct(b.CrossProduct(c));
        public double DistanceTo(XYZ o) => (this - o).GetLength();
        public bool IsAlmostEqualTo(XYZ o) => IsAlmostEqualTo(o, 1e-9);
        public bool IsAlmostEqualTo(XYZ o, double tolerance) => DistanceTo(o) <= tolerance;
        public double AngleTo(XYZ o)
        {
            var d = GetLength() * o.GetLength();
            if (d < 1e-12) return 0;
            return Math.Acos(Math.Max(-1, Math.Min(1, DotProduct(o) / d)));
        }
        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => new XYZ(-a.X, -a.Y, -a.Z);
        public static XYZ operator *(XYZ a, double d) => new XYZ(a.X * d, a.Y * d, a.Z * d);
        public static XYZ operator *(double d, XYZ a) => a * d;
        public static XYZ operator /(XYZ a, double d) => new XYZ(a.X / d, a.Y / d, a.Z / d);
        public override string ToString() => $"({X:0.000000000}, {Y:0.000000000}, {Z:0.000000000})";
    }

    public partial class UV
    {
        public UV() { }
        public UV(double u, double v) { U = u; V = v; }
        public double U { get; }
        public double V { get; }
        public static UV Zero => new UV(0, 0);
        public static UV operator +(UV a, UV b) => new UV(a.U + b.U, a.V + b.V);
        public static UV operator -(UV a, UV b) => new UV(a.U - b.U, a.V - b.V);
        public override string ToString() => $"({U}, {V})";
    }

    public partial class Transform : IDisposable
    {
        private Transform() { }
        public XYZ Origin { get; set; } = XYZ.Zero;
        public XYZ BasisX { get; set; } = XYZ.BasisX;
        public XYZ BasisY { get; set; } = XYZ.BasisY;
        public XYZ BasisZ { get; set; } = XYZ.BasisZ;
        public static Transform Identity => new Transform();
        public double Scale => BasisX.GetLength();
        public static Transform CreateTranslation(XYZ v) => new Transform { Origin = v };
        public static Transform CreateRotationAtPoint(XYZ axis, double angle, XYZ origin)
        {
            var a = axis.Normalize();
            XYZ Rot(XYZ v) => v * Math.Cos(angle) + a.CrossProduct(v) * Math.Sin(angle) + a * (a.DotProduct(v) * (1 - Math.Cos(angle)));
            var t = new Transform { BasisX = Rot(XYZ.BasisX), BasisY = Rot(XYZ.BasisY), BasisZ = Rot(XYZ.BasisZ) };
            t.Origin = origin - t.OfVector(origin);
            return t;
        }
        public XYZ OfVector(XYZ v) => BasisX * v.X + BasisY * v.Y + BasisZ * v.Z;
        public XYZ OfPoint(XYZ p) => Origin + OfVector(p);
        public Transform Multiply(Transform right)
        {
            return new Transform
            {
                Origin = OfPoint(right.Origin),
                BasisX = OfVector(right.BasisX),
                BasisY = OfVector(right.BasisY),
                BasisZ = OfVector(right.BasisZ)
            };
        }
        public static Transform operator *(Transform a, Transform b) => a.Multiply(b);
        public Transform Inverse
        {
            get
            {
                // rows of the inverse of the 3x3 matrix whose columns are the bases
                var x = BasisX; var y = BasisY; var z = BasisZ;
                var det = x.TripleProduct(y, z);
                var r0 = y.CrossProduct(z) / det; var r1 = z.CrossProduct(x) / det; var r2 = x.CrossProduct(y) / det;
                var t = new Transform
                {
                    BasisX = new XYZ(r0.X, r1.X, r2.X),
                    BasisY = new XYZ(r0.Y, r1.Y, r2.Y),
                    BasisZ = new XYZ(r0.Z, r1.Z, r2.Z)
                };
                t.Origin = -t.OfVector(Origin);
                return t;
            }
        }
        public void Dispose() { }
    }

    public partial class Plane : GeometryObject
    {
        public XYZ Origin { get; private set; }
        public XYZ Normal { get; private set; }
        public XYZ XVec { get; private set; }
        public XYZ YVec { get; private set; }
        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin)
        {
            var n = normal.Normalize();
            var x = Math.Abs(n.Z) > 0.9 ? XYZ.BasisX : XYZ.BasisZ.CrossProduct(n).Normalize();
            return new Plane { Origin = origin, Normal = n, XVec = x, YVec = n.CrossProduct(x) };
        }
        public static Plane CreateByThreePoints(XYZ a, XYZ b, XYZ c) => CreateByNormalAndOrigin((b - a).CrossProduct(c - a), a);
        public void Project(XYZ point, out UV uv, out double distance)
        {
            var d = point - Origin;
            uv = new UV(d.DotProduct(XVec), d.DotProduct(YVec));
            distance = Math.Abs(d.DotProduct(Normal));
        }
    }

    public abstract partial class APIObject : IDisposable
    {
        public virtual bool IsReadOnly => false;
        public void Dispose() { }
    }

    public abstract partial class GeometryObject : APIObject
    {
        public ElementId GraphicsStyleId { get; set; } = ElementId.InvalidElementId;
        public int Id { get; set; }
    }

    public enum SetComparisonResult { Disjoint = 4, Overlap = 8, Equal = 64 }

    public abstract partial class Curve : GeometryObject
    {
        public abstract XYZ Evaluate(double parameter, bool normalized);
        public XYZ GetEndPoint(int index) => Evaluate(index == 0 ? 0 : 1, true);
        public abstract double Length { get; }
        public double ApproximateLength => Length;
        public bool IsBound { get; protected set; } = true;
        public virtual Reference Reference => null;
        public abstract Curve CreateTransformed(Transform transform);
        public abstract Curve CreateReversed();
        public Curve CreateOffset(double distance, XYZ referenceVector)
        {
            // offset in the plane whose normal is the reference vector, to the right of the direction
            var d = (GetEndPoint(1) - GetEndPoint(0)).Normalize();
            var side = d.CrossProduct(referenceVector.Normalize()) * distance;
            return CreateTransformed(Transform.CreateTranslation(side));
        }
        public abstract IList<XYZ> Tessellate();
        public double Distance(XYZ point) => Project(point)?.Distance ?? double.MaxValue;
        public IntersectionResult Project(XYZ point)
        {
            var pts = Tessellate();
            IntersectionResult best = null;
            for (int i = 0; i + 1 < pts.Count; i++)
            {
                var a = pts[i]; var b = pts[i + 1]; var ab = b - a;
                var len2 = ab.DotProduct(ab);
                var t = len2 < 1e-12 ? 0 : Math.Max(0, Math.Min(1, (point - a).DotProduct(ab) / len2));
                var q = a + ab * t;
                var dist = q.DistanceTo(point);
                if (best == null || dist < best.Distance) best = new IntersectionResult { XYZPoint = q, Distance = dist, Parameter = t };
            }
            return best;
        }
        public SetComparisonResult Intersect(Curve other) => Intersect(other, out _);
        public SetComparisonResult Intersect(Curve other, out IntersectionResultArray results)
        {
            results = new IntersectionResultArray();
            var a = GetEndPoint(0); var b = GetEndPoint(1); var c = other.GetEndPoint(0); var d = other.GetEndPoint(1);
            var r = b - a; var s = d - c;
            var den = r.X * s.Y - r.Y * s.X;
            if (Math.Abs(den) < 1e-12) return SetComparisonResult.Disjoint;
            var t = ((c.X - a.X) * s.Y - (c.Y - a.Y) * s.X) / den;
            var u = ((c.X - a.X) * r.Y - (c.Y - a.Y) * r.X) / den;
            if (t < -1e-9 || t > 1 + 1e-9 || u < -1e-9 || u > 1 + 1e-9) return SetComparisonResult.Disjoint;
            results.Append(new IntersectionResult { XYZPoint = a + r * t, Parameter = t });
            return SetComparisonResult.Overlap;
        }
    }

    public partial class IntersectionResult : APIObject
    {
        public XYZ XYZPoint { get; set; }
        public double Distance { get; set; }
        public double Parameter { get; set; }
        public UV UVPoint { get; set; }
    }

    public partial class IntersectionResultArray : IEnumerable
    {
        private readonly List<IntersectionResult> items = new List<IntersectionResult>();
        public int Size => items.Count;
        public void Append(IntersectionResult r) => items.Add(r);
        public IntersectionResult get_Item(int i) => items[i];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public partial class Line : Curve
    {
        private XYZ p0, p1;
        public static Line CreateBound(XYZ a, XYZ b)
        {
            if (a.DistanceTo(b) < 1e-9) throw new Autodesk.Revit.Exceptions.ArgumentException("Curve length is too small.");
            return new Line { p0 = a, p1 = b };
        }
        public XYZ Origin => p0;
        public XYZ Direction => (p1 - p0).Normalize();
        public override double Length => p0.DistanceTo(p1);
        public override XYZ Evaluate(double parameter, bool normalized) =>
            p0 + (p1 - p0) * (normalized ? parameter : parameter / Math.Max(Length, 1e-12));
        public override Curve CreateTransformed(Transform t) => new Line { p0 = t.OfPoint(p0), p1 = t.OfPoint(p1), IsBound = IsBound };
        public override Curve CreateReversed() => new Line { p0 = p1, p1 = p0 };
        public override IList<XYZ> Tessellate() => new List<XYZ> { p0, p1 };
        public override string ToString() => $"Line {p0} - {p1}";
    }

    public partial class Arc : Curve
    {
        public XYZ Center { get; private set; }
        public double Radius { get; private set; }
        public XYZ XDirection { get; private set; }
        public XYZ YDirection { get; private set; }
        public XYZ Normal => XDirection.CrossProduct(YDirection);
        private double a0, a1;
        public static Arc Create(XYZ center, double radius, double startAngle, double endAngle, XYZ xAxis, XYZ yAxis) =>
            new Arc { Center = center, Radius = radius, a0 = startAngle, a1 = endAngle, XDirection = xAxis.Normalize(), YDirection = yAxis.Normalize() };
        public static Arc Create(XYZ end0, XYZ end1, XYZ pointOnArc)
        {
            // circle through three points in their plane
            var a = end0; var b = pointOnArc; var c = end1;
            var ab = b - a; var ac = c - a; var n = ab.CrossProduct(ac);
            var n2 = n.DotProduct(n);
            var center = a + (n.CrossProduct(ab) * ac.DotProduct(ac) + ac.CrossProduct(n) * ab.DotProduct(ab)) / (2 * n2);
            var x = (a - center).Normalize(); var y = n.Normalize().CrossProduct(x);
            double Ang(XYZ p) { var v = p - center; var t = Math.Atan2(v.DotProduct(y), v.DotProduct(x)); return t < 0 ? t + 2 * Math.PI : t; }
            return new Arc { Center = center, Radius = (a - center).GetLength(), XDirection = x, YDirection = y, a0 = 0, a1 = Ang(c) };
        }
        public override double Length => Radius * Math.Abs(a1 - a0);
        public override XYZ Evaluate(double parameter, bool normalized)
        {
            var t = normalized ? a0 + (a1 - a0) * parameter : parameter;
            return Center + XDirection * (Radius * Math.Cos(t)) + YDirection * (Radius * Math.Sin(t));
        }
        public override Curve CreateTransformed(Transform t) =>
            new Arc { Center = t.OfPoint(Center), Radius = Radius * t.Scale, XDirection = t.OfVector(XDirection).Normalize(), YDirection = t.OfVector(YDirection).Normalize(), a0 = a0, a1 = a1 };
        public override Curve CreateReversed() =>
            new Arc { Center = Center, Radius = Radius, XDirection = XDirection, YDirection = -YDirection, a0 = -a1, a1 = -a0 };
        public override IList<XYZ> Tessellate() => Enumerable.Range(0, 17).Select(i => Evaluate(i / 16.0, true)).ToList();
    }

    public partial class CurveLoop : IEnumerable<Curve>
    {
        private readonly List<Curve> curves = new List<Curve>();
        public static CurveLoop Create(IList<Curve> curves) { var l = new CurveLoop(); l.curves.AddRange(curves); return l; }
        public void Append(Curve c) => curves.Add(c);
        public double GetExactLength() => curves.Sum(c => c.Length);
        public bool IsOpen() => curves.Count == 0 || !curves[0].GetEndPoint(0).IsAlmostEqualTo(curves[curves.Count - 1].GetEndPoint(1));
        public IEnumerator<Curve> GetEnumerator() => curves.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => curves.GetEnumerator();
    }

    public partial class CurveArray : IEnumerable
    {
        private readonly List<Curve> items = new List<Curve>();
        public void Append(Curve c) => items.Add(c);
        public Curve get_Item(int i) => items[i];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public partial class BoundingBoxXYZ : APIObject
    {
        public XYZ Min { get; set; } = XYZ.Zero;
        public XYZ Max { get; set; } = XYZ.Zero;
        public Transform Transform { get; set; } = Transform.Identity;
    }

    public partial class Outline : APIObject
    {
        public Outline(XYZ min, XYZ max) { MinimumPoint = min; MaximumPoint = max; }
        public XYZ MinimumPoint { get; set; }
        public XYZ MaximumPoint { get; set; }
        public bool Contains(XYZ p, double tolerance) =>
            p.X >= MinimumPoint.X - tolerance && p.Y >= MinimumPoint.Y - tolerance && p.Z >= MinimumPoint.Z - tolerance &&
            p.X <= MaximumPoint.X + tolerance && p.Y <= MaximumPoint.Y + tolerance && p.Z <= MaximumPoint.Z + tolerance;
    }

    // Solid-modelling kernel objects: not rebuilt, they carry no faces or edges.
    public partial class Solid : GeometryObject
    {
        public double Volume => 0;
        public double SurfaceArea => 0;
        public FaceArray Faces { get; } = new FaceArray();
        public EdgeArray Edges { get; } = new EdgeArray();
        public XYZ ComputeCentroid() => XYZ.Zero;
        public BoundingBoxXYZ GetBoundingBox() => new BoundingBoxXYZ();
    }

    public abstract partial class Face : GeometryObject
    {
        public double Area => 0;
        public Reference Reference => null;
        public XYZ ComputeNormal(UV uv) => XYZ.BasisZ;
        public XYZ Evaluate(UV uv) => XYZ.Zero;
        public IList<CurveLoop> GetEdgesAsCurveLoops() => new List<CurveLoop>();
        public IntersectionResult Project(XYZ p) => null;
        public Mesh Triangulate() => new Mesh();
        public BoundingBoxUV GetBoundingBox() => new BoundingBoxUV();
    }

    public partial class PlanarFace : Face
    {
        public XYZ FaceNormal => XYZ.BasisZ;
        public XYZ Origin => XYZ.Zero;
    }

    public partial class BoundingBoxUV : APIObject
    {
        public UV Min { get; set; } = UV.Zero;
        public UV Max { get; set; } = UV.Zero;
    }

    public partial class Edge : GeometryObject
    {
        public Curve AsCurve() => null;
        public Reference Reference => null;
        public double ApproximateLength => 0;
        public IList<XYZ> Tessellate() => new List<XYZ>();
    }

    public partial class Mesh : GeometryObject
    {
        public IList<XYZ> Vertices { get; } = new List<XYZ>();
    }

    public partial class FaceArray : IEnumerable
    {
        private readonly List<Face> items = new List<Face>();
        public Face get_Item(int i) => items[i];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public partial class EdgeArray : IEnumerable
    {
        private readonly List<Edge> items = new List<Edge>();
        public Edge get_Item(int i) => items[i];
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public partial class GeometryElement : GeometryObject, IEnumerable<GeometryObject>
    {
        private readonly List<GeometryObject> items = new List<GeometryObject>();
        public GeometryElement GetTransformed(Transform t) => this;
        public IEnumerator<GeometryObject> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class GeometryInstance : GeometryObject
    {
        public GeometryElement GetInstanceGeometry() => new GeometryElement();
        public GeometryElement GetSymbolGeometry() => new GeometryElement();
        public GeometryElement SymbolGeometry => new GeometryElement();
    }

    public enum ViewDetailLevel { Undefined = 0, Coarse = 1, Medium = 2, Fine = 3 }

    public partial class Options : APIObject
    {
        public bool ComputeReferences { get; set; }
        public ViewDetailLevel DetailLevel { get; set; }
        public View View { get; set; }
    }
}
