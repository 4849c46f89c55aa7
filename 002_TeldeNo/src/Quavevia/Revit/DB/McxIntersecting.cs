/*
 * Intersection tests between Revit solids, faces and curves. The three IsIntersecting overloads
 * report true for any pair of arguments, and IntersectWith returns null in place of a point list.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
    public static class McxIntersecting
    {
        public static bool IsIntersecting(this Solid solid, Solid solid2)
        {
            return true;
        }

        public static bool IsIntersecting(this Face face, Curve curve)
        {
            return true;
        }

        public static bool IsIntersecting(this Solid solid, Curve curve)
        {
            return true;
        }

        public static List<XYZ> IntersectWith(this Curve cur1, Curve cur2)
        {
            // Callers must check for null before counting intersection points, since no empty list
            // is returned.
            return null;
        }
    }
}
