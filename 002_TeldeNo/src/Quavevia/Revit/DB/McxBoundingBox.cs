/*
 * Extension methods for axis-aligned Revit bounding boxes: faces, curve loops, elements
 * (optionally inside a link) and McElement collections are reduced to point lists, and each list
 * is folded into a box by _get_BB. Boxes also go the other way, into corner lists, rectangular
 * curve loops, extruded solids and enlarged copies. Most results come from points in model
 * coordinates. Each method builds and returns a new box, curve loop or solid.
 */
using Autodesk.Revit.DB;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using FaceType = TeldeNo.Mc_BoundingBox.FaceType;

using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Quavevia.Revit.DB
{
    /// <summary>
    /// Содержит расширения для работы с BoundingBoxXYZ
    /// </summary>
    public static class McxBoundingBox
    { /// <summary>
      /// вспомогательный метод для GetBoundingBoxXYZ. Получаем BB внутри куда вписаны все выпуклости и ВНЕШНИЕ контура
      /// </summary>
      /// <param name="a"></param>
      /// <returns></returns>
        private static BoundingBoxXYZ _get_BB(List<XYZ> a)
        {
            // Both extremes start at the first point, so an empty list throws here. Example:
            // points (1,5,0) and (3,2,4) give min (1,2,0) and max (3,5,4).
            XYZ min = new XYZ(a[0].X, a[0].Y, a[0].Z);
            XYZ max = new XYZ(a[0].X, a[0].Y, a[0].Z);

            for (int i = 0; i < a.Count; i++)
            {
                // Each axis is checked on its own, so min and max can mix coordinates from
                // different points. XYZ is immutable, which is why a new vector is built for every
                // change.
                if (a[i].X > max.X)
                    max = new XYZ(a[i].X, max.Y, max.Z);
                if (a[i].Y > max.Y)
                    max = new XYZ(max.X, a[i].Y, max.Z);
                if (a[i].Z > max.Z)
                    max = new XYZ(max.X, max.Y, a[i].Z);
                //
                if (a[i].X < min.X)
                    min = new XYZ(a[i].X, min.Y, min.Z);
                if (a[i].Y < min.Y)
                    min = new XYZ(min.X, a[i].Y, min.Z);
                if (a[i].Z < min.Z)
                    min = new XYZ(min.X, min.Y, a[i].Z);
            }

            return new BoundingBoxXYZ()
            {
                Max = max,
                Min = min,
            };
        }
        /// <summary>
        /// возвращает список вершин из BB
        /// </summary>
        /// <param name="bb"></param>
        /// <returns></returns>
        public static List<XYZ> Tessellate(this BoundingBoxXYZ bb)
        {
            // Only Min and Max are read, not bb.Transform. Indices 0–3 form the ring at Min.Z and
            // indices 4–7 the same ring at Max.Z.
            XYZ max = bb.Max;
            XYZ min = bb.Min;
            return new List<XYZ>()
            {
                { new XYZ(min.X, min.Y,min.Z) },
                { new XYZ(min.X, max.Y,min.Z) },
                { new XYZ(max.X, max.Y,min.Z) },
                { new XYZ(max.X, min.Y,min.Z) },
                //
                { new XYZ(min.X, min.Y,max.Z) },
                { new XYZ(min.X, max.Y,max.Z) },
                { new XYZ(max.X, max.Y,max.Z) },
                { new XYZ(max.X, min.Y,max.Z) },
            };
        }
        /// <summary>
        /// Преобразует точки в BB
        /// </summary>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static BoundingBoxXYZ ToBoundingBox(this List<XYZ> lst) => _get_BB(lst);
        /// <summary>
        /// Возвращает точку средину BB
        /// </summary>
        /// <param name="bb"></param>
        /// <returns></returns>
        public static XYZ MidPoint(this BoundingBoxXYZ bb) => bb.Tessellate().ToList().ToBoundingBox().Transform.OfPoint((bb.Min + bb.Max) / 2);
        /// <summary>
        /// Возвращает BB
        /// </summary>
        /// <param name="face"></param>
        /// <returns></returns>
        public static BoundingBoxXYZ GetBoundingBoxXYZ(this Face face)
        {
            // For each edge loop, the loop's own box is computed and its eight corners plus its
            // midpoint are collected. The final box then encloses the boxes of every loop.
            List<XYZ> vertexes = new List<XYZ>();
            var l_curve_loops = face.GetEdgesAsCurveLoops();
            foreach (var curveLoop in l_curve_loops)
            {
                // The loop's box is computed twice here, once for the corners and once for the
                // midpoint.
                vertexes.AddRange(curveLoop.GetBoundingBoxXYZ().Tessellate().Concat(new XYZ[1] { curveLoop.GetBoundingBoxXYZ().MidPoint() }));
            }
            return _get_BB(vertexes);
        }
        /// <summary>
        /// Возвращает BB
        /// </summary>
        /// <param name="curveloop"></param>
        /// <returns></returns>
        public static BoundingBoxXYZ GetBoundingBoxXYZ(this CurveLoop curveloop)
        {
            // Each curve contributes its tessellated points, so arcs add intermediate points. The
            // box follows curved edges rather than only their endpoints.
            List<XYZ> lst_xyz = new List<XYZ>();
            foreach (var item in curveloop)
            {
                lst_xyz.AddRange(item.Tessellate());
            }
            return lst_xyz.ToBoundingBox();
        }
        /// <summary>
        /// Возвращает BB с учетом трансформации внешней модели
        /// </summary>
        /// <param name="elem"></param>
        /// <param name="rlink"></param>
        /// <returns></returns>
        public static BoundingBoxXYZ GetBoundingBoxXYZ(this Element elem, RevitLinkInstance rlink)
        {
            // get_BoundingBox(null) asks for the model box. For an element with no geometry
            // extents, Revit returns null.
            BoundingBoxXYZ bb = elem.get_BoundingBox(null);
            // All eight corners are moved by the link's total transform and boxed again. A 2×2
            // footprint rotated 45° therefore grows to about 2.83×2.83.
            if (rlink != null)
                return bb.Tessellate().Select(p => rlink.GetTotalTransform().OfPoint(p)).ToList().ToBoundingBox();
            else
                return bb;
        }
        /// <summary>
        /// Возвращает список вершин
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        private static List<XYZ> lst_xyz(this object a, object b, object d)
        {

            // The first argument becomes the main list: a single Curve is wrapped into a
            // one-element array, and an IList<Curve> is used directly. The second argument is
            // handled the same way.
            object lst_curves_2d = null;
            if (a is Curve) lst_curves_2d = (new object[1] { a });
            if (a is IList<Curve>) lst_curves_2d = a;

            object lst_cur = null;
            if (b is Curve) lst_cur = (new object[1] { b });
            if (b is IList<Curve>) lst_cur = b;

            if (a is Curve && b is Curve)
                lst_cur = (new object[1] { b });

            List<XYZ> result = new List<XYZ>();

            // The two lists are walked in parallel by index, so the second list needs at least as
            // many entries as the first. For each pair, the first curve is kept if the elements
            // behind the two curves are joined; otherwise the second curve is kept. Only the kept
            // curve's tessellated points are returned.
            if (lst_curves_2d is IList lst1 && lst_cur is IList lst2)
            {
                Document doc = d as Document;
                for (int i = 0; i < lst1.Count; i++)
                {
                    var p = JoinGeometryUtils.AreElementsJoined(doc,
                        doc.GetElement((lst1[i] as Curve).Reference.ElementId),
                        doc.GetElement((lst2[i] as Curve).Reference.ElementId)) ? lst1[i] as Curve : (lst2[i] as Curve);
                    result.AddRange((p as Curve).Tessellate());
                }
            }
            return result;
        }
        /// <summary>
        /// Возвращает CurveLoop из BB
        /// </summary>
        /// <param name="b"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static CurveLoop CurveLoop(this BoundingBoxXYZ b, FaceType type)
        {

            // The rectangle's height is Max.Z for Bottom, Min.Z for Top, and 0 for any other face
            // type.
            double offsetZ = 0;

            if (type == FaceType.Bottom)
                offsetZ = b.Max.Z;
            else if (type == FaceType.Top)
                offsetZ = b.Min.Z;


            XYZ[] xyz = new XYZ[4];
            XYZ bmax = b.Max;
            XYZ bmin = b.Min;
            CurveLoop curveLoop;



            // The corners go around the rectangle in order, so each line starts where the previous
            // one ends. That keeps the loop closed and contiguous, as CurveLoop.Create requires.
            xyz[0] = new XYZ(bmin.X, bmin.Y, offsetZ);
            xyz[1] = new XYZ(bmax.X, bmin.Y, offsetZ);
            xyz[2] = new XYZ(bmax.X, bmax.Y, offsetZ);
            xyz[3] = new XYZ(bmin.X, bmax.Y, offsetZ);

            List<Curve> curves = new List<Curve>();
            curves.Add(Line.CreateBound(xyz[0], xyz[1]));
            curves.Add(Line.CreateBound(xyz[1], xyz[2]));
            curves.Add(Line.CreateBound(xyz[2], xyz[3]));
            curves.Add(Line.CreateBound(xyz[3], xyz[0]));
            curveLoop = Autodesk.Revit.DB.CurveLoop.Create(curves);
            return curveLoop;
        }
        /// <summary>
        /// Возвращает CurveLoop из BB
        /// </summary>
        /// <param name="bb"></param>
        /// <returns></returns>
        public static CurveLoop CurveLoop(this BoundingBoxXYZ bb)
        {
            // Min and Max are transformed first, and the other two corners are then built from
            // their X and Y at p1's Z. With a rotated transform, the rectangle is still
            // axis-aligned in model space. A box with zero width in X or Y gives a degenerate
            // line, which Line.CreateBound rejects.
            XYZ p1 = bb.Transform.OfPoint(bb.Min);
            XYZ p3 = bb.Transform.OfPoint(bb.Max);
            XYZ p2 = new XYZ(p1.X, p3.Y, p1.Z);
            XYZ p4 = new XYZ(p3.X, p1.Y, p1.Z);

            CurveLoop cl = Autodesk.Revit.DB.CurveLoop.Create(new List<Curve>()
            {
                Line.CreateBound(p1, p2),
                Line.CreateBound(p2,p3),
                Line.CreateBound(p3,p4),
                Line.CreateBound(p4,p1),
            });
            return cl;
        }
        /// <summary>
        /// Возвращает высоту из BB
        /// </summary>
        /// <param name="bb"></param>
        /// <returns></returns>
        public static double Height(this BoundingBoxXYZ bb) => Math.Abs(bb.Max.Z - bb.Min.Z);
        /// <summary>
        /// Возвращает Solid из BB
        /// </summary>
        /// <param name="bb"></param>
        /// <returns></returns>
        public static Solid GetSolid(this BoundingBoxXYZ bb)
        {
            // The Top rectangle lies at Min.Z and is extruded upward by the height. Example: Min.Z
            // 2 and Max.Z 5 give a solid from z=2 to z=5. A flat box has zero extrusion distance.
            Solid solid = GeometryCreationUtilities.CreateExtrusionGeometry(new List<CurveLoop>(1) { bb.CurveLoop(FaceType.Top) }, XYZ.BasisZ, bb.Max.Z - bb.Min.Z);
            return solid;
        }

        /// <summary>
        /// возвращает BoundingBoxXYZ для MCElem
        /// </summary>
        /// <param name="mcelem"></param>
        /// <returns></returns>
        public static BoundingBoxXYZ GetBoundingBoxXYZ(this McElement mcelem)
        {
            // Tessellated points from every edge, face and solid are pooled. An element with none
            // of these leaves the list empty.
            List<XYZ> result = new List<XYZ>();

            foreach (var item in mcelem.Edges.Select(a => a.Tessellate()))
            {
                result.AddRange(item);
            }
            foreach (var item in mcelem.Faces.Select(a => a.Tessellate()))
            {
                result.AddRange(item);

            }
            foreach (var item in mcelem.Solids.Select(a => a.Tessellate()))
            {
                result.AddRange(item);
            }

            return _get_BB(result);
        }
        /// <summary>
        /// возвращает BoundingBoxXYZ для List<MCElem>
        /// </summary>
        /// <param name="elems"></param>
        /// <returns></returns>
        public static BoundingBoxXYZ GetBoundingBoxXYZ(this List<McElement> elems)
        {
            // Points from every element are pooled before folding, so the result encloses the
            // whole set.
            List<XYZ> result = new List<XYZ>();

            foreach (var mcelem in elems)
            {
                foreach (var item in mcelem.Edges.Select(a => a.Tessellate()))
                {
                    result.AddRange(item);
                }
                foreach (var item in mcelem.Faces.Select(a => a.Tessellate()))
                {
                    result.AddRange(item);

                }
                foreach (var item in mcelem.Solids.Select(a => a.Tessellate()))
                {
                    result.AddRange(item);
                }
            }
            return _get_BB(result);
        }
        /// <summary>
        /// Смещает BB по оси Z и XY
        /// </summary>
        /// <param name="bb"></param>
        /// <param name="offsetXY"></param>
        /// <param name="offsetZ"></param>
        /// <returns></returns>
        public static BoundingBoxXYZ Offset(this BoundingBoxXYZ bb, double offsetXY, double offsetZ)
        {
            // Each side moves outward by its offset, and a negative offset shrinks the box.
            // Example: Min (0,0,0), Max (10,10,3), offsetXY 1 and offsetZ 0.5 give Min
            // (-1,-1,-0.5) and Max (11,11,3.5). The source box's Transform is not carried over.
            return new BoundingBoxXYZ()
            {
                Min = new XYZ(bb.Min.X - offsetXY, bb.Min.Y - offsetXY, bb.Min.Z - offsetZ),
                Max = new XYZ(bb.Max.X + offsetXY, bb.Max.Y + offsetXY, bb.Max.Z + offsetZ),
            };
        }
    }
}
