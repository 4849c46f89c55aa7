/*
 * Extension methods that reduce Revit geometry to lists of XYZ points and axis-aligned boxes, and
 * back again. Elements, solids, edges, faces and curves become point lists; for elements seen
 * through a link, each point is mapped by the link's transform. The list overloads collapse any
 * point cloud to a per-axis minimum and maximum pair, optionally padded. ToBoundingBox turns that
 * pair into a BoundingBoxXYZ, from which Middle, Height, Contains, the face loops and GetSolid
 * work on the raw Min and Max. The class keeps no state, and only Offset changes the object it is
 * given.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Data;
using System;
using System.Linq;

namespace TeldeNo
{
    /// <summary>
    /// Every member is static. Apart from ToPnts, the methods are extension methods, so call sites
    /// read as chains such as pts.GetBoundingBoxXYZ().ToBoundingBox().Middle().
    /// </summary>
    public static class Mc_BoundingBox
    {
        /// <summary>
        /// 截出一部分来
        /// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Autodesk.Revit.DB.BoundingBoxXYZ Offset(this Autodesk.Revit.DB.BoundingBoxXYZ bb,double length)
        {
            // A zero length leaves the box untouched and returns it as is.
            if(length != 0.0)
            {
                XYZ max = bb.Max;
                // The box is narrowed on X only, from both ends: with Min.X 0, Max.X 10 and length
                // 2, the result spans 2 to 8. A negative length widens it instead, and a length
                // over half the X width leaves Min.X above Max.X.
                XYZ xyz = new XYZ(max.X - length, max.Y, max.Z);
                new List<double>
                {
                    bb.Max.X,
                    bb.Max.Y,
                    bb.Max.Z
                }.SetArrayValue(delegate(List<double> list)
                {
                    int index = 0;
                    list[index] -= length;
                });
                // The caller's box is changed in place, and the same instance is returned, so
                // every reference to it sees the new extent.
                bb.Max = xyz;
                XYZ min = bb.Min;
                XYZ xyz2 = new XYZ(min.X + length, min.Y, min.Z);
                new List<double>
                {
                    bb.Min.X,
                    bb.Min.Y,
                    bb.Min.Z
                }.SetArrayValue(delegate(List<double> list)
                {
                    int index = 0;
                    list[index] += length;
                });
                bb.Min = xyz2;
                return bb;
            }
            return bb;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this Autodesk.Revit.DB.Element e, Autodesk.Revit.DB.RevitLinkInstance rlink)
        {
            // The box is read in the linked element's own coordinates, and the link transform
            // carries both corners into host coordinates.
            Autodesk.Revit.DB.Transform ts = rlink.GetTransform();
            Autodesk.Revit.DB.BoundingBoxXYZ bb = e.get_BoundingBox(null);
            List<Autodesk.Revit.DB.XYZ> bbxyzs = new List<Autodesk.Revit.DB.XYZ>();
            // The two transformed corners are returned as they are. Under a rotated link they are
            // not re-sorted into per-axis minimum and maximum.
            bbxyzs.Add(ts.OfPoint(bb.Min));
            bbxyzs.Add(ts.OfPoint(bb.Max));
            return bbxyzs;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this ElementLink elink)
        {
            // The document comes from the element itself and is handed to getRevitLink.
            Document doc=elink.getEle().Document;
            // Linked elements go through the link-transform overload. Others use the overload that
            // takes no link.
            if (elink.IsRevitLink) {

                return elink.getEle().GetBoundingBoxXYZ(elink.getRevitLink(doc));

            }
            else
            {
                return elink.getEle().GetBoundingBoxXYZ();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this List<Autodesk.Revit.DB.Element> elems,Autodesk.Revit.DB.RevitLinkInstance rlink)
        {
            List<Autodesk.Revit.DB.XYZ> bbxyzs = new List<Autodesk.Revit.DB.XYZ>();
            // Each element adds its two points in order, so n elements give 2n points, and an
            // empty list gives an empty result.
            foreach (Autodesk.Revit.DB.Element e in elems)
            {
                bbxyzs.AddRange(e.GetBoundingBoxXYZ(rlink));
            }
            return bbxyzs;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this List<ElementLink> elems)
        {
            List<Autodesk.Revit.DB.XYZ> bbxyzs = new List<Autodesk.Revit.DB.XYZ>();
            foreach (ElementLink e in elems)
            {
                // As with the element list, each entry adds its own points in order, with no
                // merging into one box.
                bbxyzs.AddRange(e.GetBoundingBoxXYZ());
            }
            return bbxyzs;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this Autodesk.Revit.DB.Element e, Autodesk.Revit.DB.RevitLinkInstance rlink,double offset,double Zoffset)
        {
            Autodesk.Revit.DB.Transform ts = rlink.GetTransform();
            Autodesk.Revit.DB.BoundingBoxXYZ bb = e.get_BoundingBox(null);
            List<Autodesk.Revit.DB.XYZ> bbxyzs = new List<Autodesk.Revit.DB.XYZ>();
            // Padding is applied before the transform: Min (0,0,0), Max (10,5,3), offset 1 and
            // Zoffset 0.5 give (-1,-1,-0.5) and (11,6,3.5), which are then mapped into host
            // coordinates.
            bbxyzs.Add(ts.OfPoint(new XYZ(bb.Min.X - offset, bb.Min.Y - offset, bb.Min.Z - Zoffset)));
            bbxyzs.Add(ts.OfPoint(new XYZ(bb.Max.X + offset, bb.Max.Y + offset, bb.Max.Z + Zoffset)));
            return bbxyzs;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZCurves(this Autodesk.Revit.DB.Element e, Autodesk.Revit.DB.RevitLinkInstance rlink,Autodesk.Revit.DB.View view)
        {
            Autodesk.Revit.DB.Transform ts = rlink.GetTransform();
            // Setting View makes get_Geometry return the element's geometry as shown in that view.
            Autodesk.Revit.DB.Options opt = new Autodesk.Revit.DB.Options();
            opt.View = view;
            List<Autodesk.Revit.DB.XYZ> pts = new List<XYZ>();
            // Only Solid and Curve objects add points; any other geometry object in the set is
            // passed over.
            foreach (Autodesk.Revit.DB.GeometryObject geo in e.get_Geometry(opt))
            {
                if (geo is Autodesk.Revit.DB.Solid s)
                {
                    // Solids with no volume are skipped, and a kept solid adds the points of every
                    // one of its edges, each mapped by the link transform.
                    if (s.Volume > 0)
                    {

                        foreach (Autodesk.Revit.DB.Edge edge in s.Edges)
                        {
                            pts.AddRange(edge.GetBoundingBoxXYZ().Select(p => ts.OfPoint(p)));
                   
                        }
                    }
                }
                if (geo is Autodesk.Revit.DB.Curve curve)
                {
                    // A curve adds just its two endpoints, so the bulge of an arc between them is
                    // not covered.
                    pts.Add(ts.OfPoint(curve.GetEndPoint(0)));
                    pts.Add(ts.OfPoint(curve.GetEndPoint(1)));
                }
            }
           
            // The result is the whole point cloud, not reduced to two corners, and it is empty
            // when nothing matched.
            return pts;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZCurves(this Autodesk.Revit.DB.Element e, Autodesk.Revit.DB.RevitLinkInstance rlink, Autodesk.Revit.DB.View view, double offset, double Zoffset)
        {
            Autodesk.Revit.DB.Transform ts = rlink.GetTransform();
            Autodesk.Revit.DB.Options opt = new Autodesk.Revit.DB.Options();
            opt.View = view;
            List<Autodesk.Revit.DB.XYZ> pts = new List<XYZ>();
            foreach (Autodesk.Revit.DB.GeometryObject geo in e.get_Geometry(opt))
            {
                if (geo is Autodesk.Revit.DB.Solid s)
                {
                    if (s.Volume > 0)
                    {

                        foreach (Autodesk.Revit.DB.Edge edge in s.Edges)
                        {
                            pts.AddRange(edge.GetBoundingBoxXYZ().Select(p => ts.OfPoint(p)));

                        }
                    }
                }
                if (geo is Autodesk.Revit.DB.Curve curve)
                {
                    pts.Add(ts.OfPoint(curve.GetEndPoint(0)));
                    pts.Add(ts.OfPoint(curve.GetEndPoint(1)));
                }
            }
            // The same cloud as the overload above, collapsed to a padded two-point box. An empty
            // cloud makes LINQ Min throw InvalidOperationException.
            return pts.GetBoundingBoxXYZ(offset, Zoffset);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this Autodesk.Revit.DB.Solid e)
        {
            // GetBoundingBox is read once and its Min and Max are mapped through the box
            // transform into model coordinates.
            Autodesk.Revit.DB.BoundingBoxXYZ sbb = e.GetBoundingBox();
            return new List<Autodesk.Revit.DB.XYZ> { sbb.Transform.OfPoint(sbb.Min), sbb.Transform.OfPoint(sbb.Max) };
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this USolid e)
        {
            // Min and Max are used as given, with no transform applied, unlike the Solid overload.
            return new List<Autodesk.Revit.DB.XYZ> { e.GetBoundingBox().Min, e.GetBoundingBox().Max };
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this Autodesk.Revit.DB.Solid e, double offset, double Zoffset)
        {
            // Two steps: the transformed corners first, then padding by offset on X and Y and by
            // Zoffset on Z.
            return e.GetBoundingBoxXYZ().GetBoundingBoxXYZ(offset, Zoffset);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this USolid e, double offset, double Zoffset)
        {
            return e.GetBoundingBoxXYZ().GetBoundingBoxXYZ(offset, Zoffset);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this Autodesk.Revit.DB.Face face)
        {

            // The result is every vertex of the face's triangulation rather than two corners.
            // Callers needing an extent pass it through the list overload.
            Autodesk.Revit.DB.Mesh mesh = face.Triangulate();

            // Return the vertices
            return mesh.GetPoints();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this UEdge face)
        {

            // Works like the Face overload, through this type's own Triangulate.
            Autodesk.Revit.DB.Mesh mesh = face.Triangulate();

            // Return the vertices
            return mesh.GetPoints();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this Autodesk.Revit.DB.Curve curve)
        {
            // Start point first, end point second.
            return new List<XYZ> { curve.GetEndPoint(0),curve.GetEndPoint(1)};
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            List<Autodesk.Revit.DB.XYZ> lst = new List<Autodesk.Revit.DB.XYZ>();

            // Each of the six loops adds its four start points, which are that face's four
            // corners. The result therefore holds 24 points, with each of the eight corners three
            // times. bb.Transform is not applied.
            lst.AddRange(ToPnts(bb.CurveLoop(Mc_BoundingBox.FaceType.Bottom).Select(c => c.GetEndPoint(0)).ToList()));
            lst.AddRange(ToPnts(bb.CurveLoop(Mc_BoundingBox.FaceType.Top).Select(c => c.GetEndPoint(0)).ToList()));
            lst.AddRange(ToPnts(bb.CurveLoop(Mc_BoundingBox.FaceType.Left).Select(c => c.GetEndPoint(0)).ToList()));
            lst.AddRange(ToPnts(bb.CurveLoop(Mc_BoundingBox.FaceType.Right).Select(c => c.GetEndPoint(0)).ToList()));
            lst.AddRange(ToPnts(bb.CurveLoop(Mc_BoundingBox.FaceType.Front).Select(c => c.GetEndPoint(0)).ToList()));
            lst.AddRange(ToPnts(bb.CurveLoop(Mc_BoundingBox.FaceType.Back).Select(c => c.GetEndPoint(0)).ToList()));
            return lst;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Autodesk.Revit.DB.Outline GetOutline(this Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            // The outline uses Min and Max directly, so bb.Transform plays no part.
            return new Autodesk.Revit.DB.Outline(bb.Min, bb.Max);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this List<Autodesk.Revit.DB.XYZ> lst)
        {
            // Per-axis extremes: (1,5,2) and (3,0,4) give (1,0,2) and (3,5,4), so the corners need
            // not be input points. An empty list throws from LINQ Min.
            return new List<Autodesk.Revit.DB.XYZ> { new Autodesk.Revit.DB.XYZ(lst.Min(p => p.X), lst.Min(p => p.Y), lst.Min(p => p.Z)), new Autodesk.Revit.DB.XYZ(lst.Max(p => p.X), lst.Max(p => p.Y), lst.Max(p => p.Z)) };
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Autodesk.Revit.DB.BoundingBoxXYZ ToBoundingBox(this List<Autodesk.Revit.DB.XYZ> lst)
        {
            // One point gives a zero-size box at that point. Two or more give the per-axis extent.
            // An empty list gives a zero box at the origin.
            if (lst.Count == 1)
            {
                return new Autodesk.Revit.DB.BoundingBoxXYZ() { Min = lst[0], Max = lst[0] };
            }
            else if (lst.Count > 1)
            {
                return new Autodesk.Revit.DB.BoundingBoxXYZ() { Min = new Autodesk.Revit.DB.XYZ(lst.Min(p => p.X), lst.Min(p => p.Y), lst.Min(p => p.Z)), Max = new Autodesk.Revit.DB.XYZ(lst.Max(p => p.X), lst.Max(p => p.Y), lst.Max(p => p.Z)) };
            }
            else
            {
                return new Autodesk.Revit.DB.BoundingBoxXYZ() { Min = new XYZ(0, 0, 0), Max = new XYZ(0, 0, 0) };
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double Height(this List<Autodesk.Revit.DB.XYZ> lst)
        {
            // An empty list throws inside GetBoundingBoxXYZ, before ToBoundingBox's empty branch
            // can be reached.
            return lst.GetBoundingBoxXYZ().ToBoundingBox().Height();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this List<Autodesk.Revit.DB.XYZ> lst, double offset, double Zoffset)
        {
            // Like the unpadded overload, but grown by offset on X and Y and by Zoffset on Z.
            // There is no empty-list guard here.
            return new List<Autodesk.Revit.DB.XYZ> { new Autodesk.Revit.DB.XYZ(lst.Min(p => p.X)-offset, lst.Min(p => p.Y) - offset, lst.Min(p => p.Z) - Zoffset), new Autodesk.Revit.DB.XYZ(lst.Max(p => p.X)+offset, lst.Max(p => p.Y) + offset, lst.Max(p => p.Z)+Zoffset) };
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> GetBoundingBoxXYZ(this List<Autodesk.Revit.DB.XYZ> lst,double Xoffset, double Yoffset, double Zoffset)
        {
            // Unlike the two-offset overload, an empty list returns an empty list instead of
            // throwing.
            if (lst.Count > 0) {
                return new List<Autodesk.Revit.DB.XYZ> { new Autodesk.Revit.DB.XYZ(lst.Min(p => p.X) - Xoffset, lst.Min(p => p.Y) - Yoffset, lst.Min(p => p.Z) - Zoffset), new Autodesk.Revit.DB.XYZ(lst.Max(p => p.X) + Xoffset, lst.Max(p => p.Y) + Yoffset, lst.Max(p => p.Z) + Zoffset) };
            }
            else
            {
                return new List<Autodesk.Revit.DB.XYZ>();
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Autodesk.Revit.DB.XYZ> ToPnts(List<Autodesk.Revit.DB.XYZ> pts)
        {
            // Returns the same list object unchanged.
            return pts;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Autodesk.Revit.DB.XYZ Middle(this List<Autodesk.Revit.DB.XYZ> pts)
        {
            // One point is its own middle. Several use the centre of their per-axis box, not the
            // average: (0,0,0), (0,0,0) and (10,0,0) give (5,0,0), where the average would be
            // about 3.33 on X.
            if (pts.Count ==1)
            {
                return pts[0];
            }
            else if(pts.Count >1)
            {
                return pts.GetBoundingBoxXYZ().ToBoundingBox().Middle();
            }
            else
            {
                // An empty list yields null, so callers must check before use.
                return null;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Contains(this Autodesk.Revit.DB.BoundingBoxXYZ bb, Autodesk.Revit.DB.XYZ p)
        {
            // All six bounds are inclusive, so a point lying exactly on a face counts as inside.
            // No tolerance is applied, and Min and Max are read without bb.Transform.
            if (p.X >= bb.Min.X
            && p.X <= bb.Max.X
            && p.Y >= bb.Min.Y
            && p.Y <= bb.Max.Y
            && p.Z >= bb.Min.Z
            && p.Z <= bb.Max.Z
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Autodesk.Revit.DB.XYZ Middle(this Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            var p1 = bb.Min;
            var p2 = bb.Max;
            // The midpoint of the raw Min and Max; bb.Transform is not applied.
            return new Autodesk.Revit.DB.XYZ((p1.X + p2.X) / 2, (p1.Y + p2.Y) / 2, (p1.Z + p2.Z) / 2);
        }

        /// <summary>
        /// Each value names the box face that lies on one bound: Bottom at Min.Z, Top at Max.Z,
        /// Left at Min.X, Right at Max.X, Front at Min.Y and Back at Max.Y.
        /// </summary>
        public enum FaceType
        {
            Bottom,
            Top,
            Left,
            Right,
            Front,
            Back
        }
        /// <summary>
        /// 按面获取轮廓线
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Autodesk.Revit.DB.CurveLoop CurveLoop(this Autodesk.Revit.DB.BoundingBoxXYZ b, FaceType type)
        {
            // c1 to c4 are the corners at Min.Z, going counterclockwise seen from above, starting
            // at Min.X, Min.Y. p7 to p10 are the same corners at Max.Z.
            XYZ c1 = new XYZ(b.Min.X, b.Min.Y, b.Min.Z);
            Autodesk.Revit.DB.XYZ c2 = new XYZ(b.Max.X, b.Min.Y, b.Min.Z);
            Autodesk.Revit.DB.XYZ c3 = new XYZ(b.Max.X, b.Max.Y, b.Min.Z);
            Autodesk.Revit.DB.XYZ c4 = new XYZ(b.Min.X, b.Max.Y, b.Min.Z);
            Autodesk.Revit.DB.XYZ p7 = new XYZ(b.Min.X, b.Min.Y, b.Max.Z);
            Autodesk.Revit.DB.XYZ p8 = new XYZ(b.Max.X, b.Min.Y, b.Max.Z);
            Autodesk.Revit.DB.XYZ p9 = new XYZ(b.Max.X, b.Max.Y, b.Max.Z);
            Autodesk.Revit.DB.XYZ p10 = new XYZ(b.Min.X, b.Max.Y, b.Max.Z);
            switch (type)
            {

                case FaceType.Bottom:
                    // Each loop is four bound lines joined end to start. A box with no extent on
                    // an axis would give zero-length lines, which Line.CreateBound rejects with an
                    // exception.
                    return new Autodesk.Revit.DB.CurveLoop() { Autodesk.Revit.DB.Line.CreateBound(c1, c2), Autodesk.Revit.DB.Line.CreateBound(c2, c3), Autodesk.Revit.DB.Line.CreateBound(c3, c4), Autodesk.Revit.DB.Line.CreateBound(c4, c1) };
                case FaceType.Top:
                    return new Autodesk.Revit.DB.CurveLoop() { Autodesk.Revit.DB.Line.CreateBound(p7, p8), Autodesk.Revit.DB.Line.CreateBound(p8, p9), Autodesk.Revit.DB.Line.CreateBound(p9, p10), Autodesk.Revit.DB.Line.CreateBound(p10, p7) };
                case FaceType.Left:
                    return new Autodesk.Revit.DB.CurveLoop() { Autodesk.Revit.DB.Line.CreateBound(c1, p7), Autodesk.Revit.DB.Line.CreateBound(p7, p10), Autodesk.Revit.DB.Line.CreateBound(p10, c4), Autodesk.Revit.DB.Line.CreateBound(c4, c1) };
                case FaceType.Right:
                    return new Autodesk.Revit.DB.CurveLoop() { Autodesk.Revit.DB.Line.CreateBound(c2, c3), Autodesk.Revit.DB.Line.CreateBound(c3, p9), Autodesk.Revit.DB.Line.CreateBound(p9, p8), Autodesk.Revit.DB.Line.CreateBound(p8, c2) };
                case FaceType.Front:
                    return new Autodesk.Revit.DB.CurveLoop() { Autodesk.Revit.DB.Line.CreateBound(c1, c2), Autodesk.Revit.DB.Line.CreateBound(c2, p8), Autodesk.Revit.DB.Line.CreateBound(p8, p7), Autodesk.Revit.DB.Line.CreateBound(p7, c1) };
                case FaceType.Back:
                    return new Autodesk.Revit.DB.CurveLoop() { Autodesk.Revit.DB.Line.CreateBound(c4, c3), Autodesk.Revit.DB.Line.CreateBound(c3, p9), Autodesk.Revit.DB.Line.CreateBound(p9, p10), Autodesk.Revit.DB.Line.CreateBound(p10, c4) };
                default:
                    break;
            }
            // Reached only for a value outside the six declared faces.
            return null;
        }
        /// <summary>
        /// 获得底面线
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Autodesk.Revit.DB.CurveLoop CurveLoop(this Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            // The bottom rectangle at Min.Z.
            return bb.CurveLoop(Mc_BoundingBox.FaceType.Bottom);
        }
        /// <summary>
        /// 获得高
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double Height(this Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            // Abs makes the result the same whichever of Min.Z and Max.Z is larger.
            return Math.Abs(bb.Max.Z - bb.Min.Z);
        }
        /// <summary>
        /// 包围盒转实体
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static USolid GetSolid(this Autodesk.Revit.DB.BoundingBoxXYZ bb)
        {
            // The solid is built from the bottom rectangle at Min.Z and the box's Z extent.
            // bb.Transform is not applied.
            List<Autodesk.Revit.DB.CurveLoop> lst = new List<Autodesk.Revit.DB.CurveLoop> { bb.CurveLoop() };
            return Licensing4.GeometryTools.GeoUtil.CreateExtrusion(lst, Math.Abs(bb.Max.Z - bb.Min.Z));
        }
    }
}
