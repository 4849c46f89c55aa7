using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace TeldeNo
{
    /// <summary>
    /// Small extension methods the geometry, collector and opening helpers call.
    /// </summary>
    public static class Mc_GeometryExtensions
    {
        #region numbers and strings
        /// <summary>Decimals a point's coordinates are written with: those of the 1e-9 tolerance.</summary>
        public static int DefaultPrecision(this XYZ p) => 9;

        public static string RealToString(this double a, int precision) =>
            a.ToString("F" + precision, CultureInfo.InvariantCulture);

        public static double Round(this double a, int digits) => Math.Round(a, digits);

        /// <summary>True for text reading "true" (any case), else false.</summary>
        public static bool IsToBoolean(this string s) => bool.TryParse(s?.Trim(), out bool b) && b;

        /// <summary>The text with every occurrence of each given piece removed.</summary>
        public static string CleanChar(this string s, params string[] pieces)
        {
            foreach (var piece in pieces) s = s.Replace(piece, "");
            return s;
        }

        /// <summary>Hands the list to the action, which changes its values in place.</summary>
        public static void SetArrayValue(this List<double> list, Action<List<double>> set) => set(list);
        #endregion

        #region points, curves, boxes
        public static XYZ Middle(this XYZ a, XYZ b) => (a + b) / 2;

        public static double Distance_t0(this XYZ a, XYZ b) => a.DistanceTo(b);

        public static Curve AsCurve(this Line line) => line;

        public static List<XYZ> GetPoints(this Mesh mesh) => mesh.Vertices.ToList();

        public static T As<T>(this Face face) where T : Face => face as T;

        /// <summary>The normal of the edge's first face at the edge's start (parameter ignored when no face).</summary>
        public static XYZ ComputeNormal(this Edge edge, double parameter)
        {
            var face = edge.GetFace(0);
            var curve = edge.AsCurve();
            if (face is null || curve is null) return XYZ.Zero;
            var res = face.Project(curve.Evaluate(parameter, true));
            return face.ComputeNormal(res?.UVPoint ?? new UV(0, 0));
        }

        public static List<XYZ> GetBoundingBoxXYZ(this Edge edge)
        {
            var curve = edge.AsCurve();
            return curve is null ? new List<XYZ>() : new List<XYZ> { curve.GetEndPoint(0), curve.GetEndPoint(1) };
        }

        public static List<XYZ> GetBoundingBoxXYZ(this Element e)
        {
            var bb = e.get_BoundingBox(null);
            return bb is null ? new List<XYZ>() : new List<XYZ> { bb.Min, bb.Max };
        }

        public static BoundingBoxXYZ GetBoundingBox(this USolid solid)
        {
            var boxes = solid.Items.Where(s => s != null).Select(s => s.GetBoundingBox()).Select(b => new BoundingBoxXYZ { Min = b.Transform.OfPoint(b.Min), Max = b.Transform.OfPoint(b.Max) }).ToList();
            if (boxes.Count == 0) return new BoundingBoxXYZ();
            return new BoundingBoxXYZ
            {
                Min = new XYZ(boxes.Min(b => b.Min.X), boxes.Min(b => b.Min.Y), boxes.Min(b => b.Min.Z)),
                Max = new XYZ(boxes.Max(b => b.Max.X), boxes.Max(b => b.Max.Y), boxes.Max(b => b.Max.Z))
            };
        }

        /// <summary>The element's box, in host coordinates when it sits in a link.</summary>
        public static BoundingBoxXYZ GetBoundingBox(this Element e, RevitLinkInstance rlink)
        {
            var bb = e.get_BoundingBox(null);
            if (bb is null || rlink is null) return bb;
            var t = rlink.GetTotalTransform();
            var a = t.OfPoint(bb.Min);
            var b = t.OfPoint(bb.Max);
            return new BoundingBoxXYZ
            {
                Min = new XYZ(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z)),
                Max = new XYZ(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z))
            };
        }

        public static BoundingBoxXYZ GetViewBoundingBox(this Element e, View view) => e.get_BoundingBox(view);

        public static XYZ ToXYZ(this FamilyInstance fi, RevitLinkInstance rlink)
        {
            var p = (fi.Location as LocationPoint)?.Point;
            return p is null || rlink is null ? p : rlink.GetTotalTransform().OfPoint(p);
        }
        #endregion

        #region elements
        /// <summary>The family of an instance, else the element's type.</summary>
        public static Element GetElementFam(this Element e)
        {
            if (e is FamilyInstance fi && fi.Symbol?.Family is Family f) return f;
            return e.Document.GetElement(e.GetTypeId());
        }

        public static double GetWidth(this Wall wall) => wall.Width;

        public static bool IsOpening(this FamilyInstance fi)
        {
            var cat = fi.Category?.Id.IntegerValue;
            return cat == (int)BuiltInCategory.OST_Doors || cat == (int)BuiltInCategory.OST_Windows;
        }

        public static Wall GetHostWallForOpening(this Opening opening) => opening.Document.GetElement(opening.HostId) as Wall;

        /// <summary>A host 3D view stands for the link's view when both carry the same name.</summary>
        public static bool IsLinkView(this View3D view, View3D linkView) => linkView != null && view.Name == linkView.Name;

        public static IList<Room> AllRoomsInLinkedDocument(this Document doc) =>
            doc is null ? new List<Room>() : new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_Rooms).WhereElementIsNotElementType().OfType<Room>().ToList();

        /// <summary>The document the link lookups read: the document itself.</summary>
        public static Document DuplicateDocument(this Document doc) => doc;
        #endregion

        #region solids and faces (no modelling kernel: empty where the geometry has no solid)
        /// <summary>The element's first solid with volume, moved into host coordinates for a link; null when none.</summary>
        public static Solid GetSolidVolume(this Element e, RevitLinkInstance rlink)
        {
            var geo = e.get_Geometry(new Options());
            if (geo is null) return null;
            if (rlink != null) geo = geo.GetTransformed(rlink.GetTotalTransform());
            return geo.OfType<Solid>().FirstOrDefault(s => s.Volume > 0);
        }

        public static XYZ XyzCenter(this Solid solid) => solid.ComputeCentroid();

        public static Outline Outline(this Solid solid)
        {
            var bb = solid.GetBoundingBox();
            return new Outline(bb.Transform.OfPoint(bb.Min), bb.Transform.OfPoint(bb.Max));
        }

        public static XYZ CenterPoint(this Outline o) => (o.MinimumPoint + o.MaximumPoint) / 2;

        /// <summary>Top: the face whose normal points up; Bottom: down; Side: the first horizontal one.</summary>
        public static Face GetSubface(this Solid solid, SubfaceType type)
        {
            foreach (Face f in solid.Faces)
            {
                var z = f.ComputeNormal(new UV(0.5, 0.5)).Z;
                if (type == SubfaceType.Top && z > 1e-9) return f;
                if (type == SubfaceType.Bottom && z < -1e-9) return f;
                if (type == SubfaceType.Side && Math.Abs(z) <= 1e-9) return f;
            }
            return null;
        }

        /// <summary>The face nearest the point.</summary>
        public static Face IntersectionFaceSelect(this Solid solid, XYZ point) =>
            solid.Faces.Cast<Face>().Select(f => (f, r: f.Project(point))).Where(x => x.r != null).OrderBy(x => x.r.Distance).Select(x => x.f).FirstOrDefault();

        /// <summary>The solid's centre moved along the face's normal by the given length.</summary>
        public static XYZ NormalSubface(this Solid solid, PlanarFace face, double deltaLength) =>
            solid.Outline().CenterPoint() + face.FaceNormal * deltaLength;

        public static List<Solid> GetShellLayers(this Solid solid) => new List<Solid> { solid };

        /// <summary>Exterior: the first side face; Interior: the last.</summary>
        public static Face GetFace(this Solid solid, ShellLayerType type)
        {
            var sides = solid.Faces.Cast<Face>().Where(f => Math.Abs(f.ComputeNormal(new UV(0.5, 0.5)).Z) <= 1e-9).ToList();
            return type == ShellLayerType.Exterior ? sides.FirstOrDefault() : sides.LastOrDefault();
        }

        /// <summary>The host wall's side face on the given side, or null when the wall has no such face.</summary>
        public static StrongBox<Face> GetWallFace(this FamilyInstance fi, Wall wall, FaceOrientationOpening side) =>
            WallFace(wall, fi.FacingOrientation, side);

        public static StrongBox<Face> GetWallFace(this Opening opening, Wall wall, View3D view, FaceOrientationOpening side) =>
            WallFace(wall, (wall?.Location as LocationCurve)?.Curve is Line l ? l.Direction.CrossProduct(XYZ.BasisZ) : XYZ.BasisY, side);

        private static StrongBox<Face> WallFace(Wall wall, XYZ facing, FaceOrientationOpening side)
        {
            var solid = wall?.GetSolidVolume(null);
            if (solid is null) return null;
            var sign = side == FaceOrientationOpening.inside ? -1 : 1;
            var face = solid.Faces.Cast<Face>().FirstOrDefault(f => f.ComputeNormal(new UV(0.5, 0.5)).DotProduct(facing) * sign > 1e-9);
            return face is null ? null : new StrongBox<Face>(face);
        }
        #endregion

        #region rays from an element (no ray casting: only what the model's boxes give)
        /// <summary>The ray in the coordinates of the link it is cast into (host coordinates without a link).</summary>
        public static Line GetLine(this Document doc, Line line, RevitLinkInstance rlink, View3D view) =>
            rlink is null ? line : (Line)line.CreateTransformed(rlink.GetTotalTransform().Inverse);

        /// <summary>Points where the curve meets model solids: none without a modelling kernel.</summary>
        public static IEnumerable<XYZ> GetX(this Document doc, Curve curve, RevitLinkInstance rlink) => Enumerable.Empty<XYZ>();

        /// <summary>The points that lie in no room of the model (of the link's model with a link).</summary>
        public static List<XYZ> RoomFilter(this Document doc, Stack<XYZ> points, RevitLinkInstance rlink)
        {
            var rooms = (rlink?.GetLinkDocument() ?? doc).AllRoomsInLinkedDocument();
            return points.Where(p => !rooms.Any(r => r.IsPointInRoom(rlink is null ? p : rlink.GetTotalTransform().Inverse.OfPoint(p)))).ToList();
        }

        /// <summary>The point when a structural column's box holds it, else null.</summary>
        public static XYZ FindColums(this Document doc, XYZ point)
        {
            if (point is null) return null;
            return new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_StructuralColumns).WhereElementIsNotElementType()
                .Any(c => c.get_BoundingBox(null) is BoundingBoxXYZ b && new Outline(b.Min, b.Max).Contains(point, 1e-9)) ? point : null;
        }
        #endregion
    }
}
