/*
 * Extension methods for getting geometry from Revit elements. The GetGeometryElement overloads on
 * Element and on McElement differ only in which of a View, a ViewDetailLevel and an
 * IncludeNonVisibleObjects flag they take. The remaining methods turn a GeometryElement,
 * GeometryInstance, FaceArray or Element into lists of faces, instances or geometry objects. Every
 * method here returns null whatever its arguments, and none calls another, so no shared state or
 * call order ties them together.
 */
using Autodesk.Revit.DB;


using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
    public static class McGeometryElement
    {

        /// <summary>
        /// Returns null for any GeometryInstance, and the result is typed as Element rather than
        /// ElementType.
        /// </summary>
        public static Autodesk.Revit.DB.Element Symbol(this GeometryInstance gi)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this Element elem, ViewDetailLevel detail_level)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this Element elem, View view, ViewDetailLevel detail_level)
        {
            return null;
        }

        /// <summary>
        /// The McElement overloads mirror the Element ones parameter for parameter. Like them, each
        /// returns null without reading mcelem, the view, the detail level or the flag.
        /// </summary>
        public static GeometryElement GetGeometryElement(this McElement mcelem, ViewDetailLevel detail_level)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this McElement mcelem, View view, ViewDetailLevel detail_level)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this McElement mcelem, ViewDetailLevel detail_level, bool IncludeNonVisibleObjects)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this McElement mcelem, View view, ViewDetailLevel detail_level, bool IncludeNonVisibleObjects)
        {
             return null;
        }

        public static GeometryElement GetGeometryElement(this Element elem)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this Element elem, View view)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this Element elem, bool IncludeNonVisibleObjects)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this Element elem, View view, bool IncludeNonVisibleObjects)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this McElement mcelem)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this McElement mcelem, View view)
        {
            return null;
        }

        public static GeometryElement GetGeometryElement(this McElement mcelem, bool IncludeNonVisibleObjects)
        {
            return null;
        }


        public static GeometryElement GetGeometryElement(this McElement mcelem, View view, bool IncludeNonVisibleObjects)
        {
            return null;
        }
        /// <summary>
        /// Gets list of faces
        /// </summary>
        public static List<Face> GetFaces(this Autodesk.Revit.DB.GeometryElement geom)
        {
            // Returns null rather than an empty list, so a caller that enumerates the result must
            // test for null first.
            return null;
        }
        public static List<Face> ToList(this FaceArray array)
        {
            // Returns null for any FaceArray, empty or not, instead of copying its faces into a
            // list.
            return null;
        }

        public static List<GeometryInstance> GetGeometryInstances(this GeometryElement geomElem)
        {
            return null;
        }

        public static List<GeometryObject> GetGeometryObjects(this Autodesk.Revit.DB.GeometryInstance geomInstance)
        {
            return null;
        }


        public static IList<GeometryObject> GetGeometryObjects(this Autodesk.Revit.DB.GeometryElement geomElem)
        {
            // Unlike the GeometryInstance overload, this one is typed IList, but it too returns
            // null, so callers get no non-null collection from either.
            return null;
        }

        public static IList<Face> GetFaces(this Element elem)
        {

            // Returns null without reading elem's geometry, so a face count taken from the result
            // needs a null check.
            return null;
        }
    }
}
