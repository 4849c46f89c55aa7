/*
 * Extension methods on Revit Reference and ReferencePoint that, as written, read and change
 * nothing in the model. Queries return their type's default: null for references, geometry, planes
 * and elements, zero for doubles, and the zero value for the measurement enums. Setters and
 * Reverse have empty bodies, and the Is* checks report true.
 */
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxReference
    {
        public static Transform Transform(this Reference @ref) => default;

        public static string UniqueId(this Reference @ref) => default;

        /// <summary>
        /// The body is empty, so the point keeps its offset, and GetOffset still returns 0.
        /// </summary>
        public static void SetOffset(this ReferencePoint pt, double value) { }

        public static void Reverse(this McReferencePointArray rp_array) { }
        
        public static void SetLocationType(this ReferencePoint pt, PointOnCurveMeasureFrom pocmf) { }

        public static PointOnCurveMeasureFrom GetLocationType(this ReferencePoint pt) => default;

        public static void SetSpacingType(this ReferencePoint pt, PointOnCurveMeasurementType pocmf) { }
        
        public static PointOnCurveMeasurementType GetSpacingType(this ReferencePoint pt) => default;

        public static double GetOffset(this ReferencePoint pt) => default;
        
        public static PointLocationOnCurve GetPointLocationOnCurve(this ReferencePoint pt) => default;

        public static XYZ Point(this ReferencePoint pt) => default;

        /// <summary>
        /// Returns true for any point, even a null one, since an extension method can be called on
        /// null; IsEdge, IsFace and IsPlane therefore all hold at once.
        /// </summary>
        public static bool IsEdge(this ReferencePoint pt) => true;
        public static bool IsFace(this ReferencePoint pt) => true;
        public static bool IsPlane(this ReferencePoint pt) => true;
        public static Edge GetEdge(this ReferencePoint pt) => default;
        public static Face GetFace(this ReferencePoint pt) => default;
        public static SketchPlane GetPlane(this ReferencePoint pt) => default;
        public static McElement GetHost(this ReferencePoint pt) => default;

        public static bool IsGetPointElementReference(this ReferencePoint pt) => true;
        
        public static Reference GetReference(this ReferencePoint pt) => default;

        public static Element GenericModel(this ReferencePoint pt) => default;

        public static McElement ToMc(this Reference pickedRef) => default;

        public static XYZ MidPoint(this Reference @ref) => default;

        public static Edge ToEdge(this Reference @ref) => default;
        /// <summary>
        /// isRefNull is set to false while the edge comes back null, so the flag never signals the
        /// missing edge.
        /// </summary>
        public static Edge ToEdge(this Reference @ref, out bool isRefNull)
        {
            isRefNull = default;
            return default;
        }

        public static SketchPlane ToPlane(this Reference @ref) => default;

        public static Face ToFace(this Reference @ref) => default;

        public static GeometryObject GeometryObject(this Reference @ref) => default;

        /// <summary>
        /// Not an extension method, so it is called as McxReference.GetSpecialFamilyReference, and
        /// it returns null for every instance and type.
        /// </summary>
        public static Reference GetSpecialFamilyReference(FamilyInstance inst, SpecialReferenceType refType) => null;

        /// <summary>
        /// Three positions per axis: left to right, front to back and bottom to top, each with its
        /// centre between the two ends.
        /// </summary>
        public enum SpecialReferenceType { Left, CenterLR, Right, Front, CenterFB, Back, Bottom, CenterElevation, Top };
    }
}
