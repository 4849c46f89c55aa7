/*
 * Holds extension methods for Revit geometry (Face, Solid, GeometryElement and Element), together
 * with a CurveLoopType selector for CurveLoopsBy. The static constructor runs a license check
 * before any member can be used. SubfaceType sorts a face into Top, Bottom or Side by its exact
 * runtime class. Planar faces are further split by the direction of their normal.
 */
using Autodesk.Revit.DB;
using Licensing4;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Quavevia.Revit.DB
{
    /// <summary>
    /// Names the provider that LicenseManager.Validate consults in the static constructor below;
    /// without this attribute, Validate cannot find a provider for this type.
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class McxFace
    {
        /// <summary>
        /// Selector that callers pass to CurveLoopsBy to choose a set of curve loops: Inner, Outer
        /// or All.
        /// </summary>
        public enum CurveLoopType
        {
            Inner,
            Outer,
            All
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static McxFace()
        {
            // LicenseManager.Validate throws LicenseException when no valid license is granted.
            // Because the call runs in the static constructor, that failure reaches callers as a
            // TypeInitializationException on the first use of any member, and the class then stays
            // unusable for the rest of the AppDomain.
            LicenseManager.Validate(typeof(McxFace));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Outline ToOutline(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Face Transform(this Face face, double offset, bool isNegate)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XYZ Normal(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<XYZ> IntersectWith(this Face face, Curve line)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<XYZ> ToPointList(this object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double Height(this Face face)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XYZ Middle(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CurveLoop CurveloopBase(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<CurveLoop> CurveLoopsTriangulate(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<CurveLoop> CurveLoopsTriangulate(this Face face, double levelOfDetail)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static XYZ GetProject(this Face face, XYZ pnt)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<XYZ> Tessellate(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CurveLoop> CurveLoopsBy(this Face face, CurveLoopType type)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double AnglePlane(this Face face)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Curve> GetCurves(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Curve> GetCurvesBase(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Face> GetFaces(this Solid solid, SubfaceType? subfacetype, double epsilon)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Curve BaseCurve(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsHorizontal(this Face f)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsVertical(this Face f)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsTop(this Face f)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsBottom(this Face face)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Face TransformByNormal(this Face face, double offset, bool negate)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Solid ToSolid(this Face face, double h)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Solid ToSolid(this Face face, double h, XYZ normal)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Mesh> GetMeshes(this GeometryElement geomElem)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Mesh> GetMeshes(this GeometryElement geomElem, double levelOfDetail)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Mesh> GetMeshes(this Element e, RevitLinkInstance rlink, View view)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Mesh> GetMeshes(this Element e, RevitLinkInstance rlink, View view, double levelOfDetail)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsValid(this Face face)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string UniqueId(this Face face)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ProjectDistance(this Face face, XYZ pnt)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<EdgeArray> EdgeArrays(this Face face)
        {
            return null;
        }

        /// <summary>
        /// Tests the face's concrete class against a fixed sequence of Revit face types. Only a
        /// PlanarFace can come out as Top or Bottom; every other recognised class maps to Side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SubfaceType? SubfaceType(this Face face)
        {
            // GetType gives the exact runtime class, so each == test below matches only that class
            // and never a subclass. A type derived from any listed class skips every branch and
            // ends at the final null.
            var faceType = face.GetType();

            // Hermite and revolved faces count as Side whatever their orientation, because no
            // normal is inspected for them.
            if (faceType == typeof(HermiteFace))
            {
                return Autodesk.Revit.DB.SubfaceType.Side;
            }

            if (faceType == typeof(RevolvedFace))
            {
                return Autodesk.Revit.DB.SubfaceType.Side;
            }

            // A planar face is Top or Bottom when its normal points straight up or down, else
            // Side.
            if (faceType == typeof(PlanarFace))
            {
                PlanarFace planarFace = (PlanarFace)face;
                // IsAlmostEqualTo compares within Revit's tolerance. For example, normal (0,0,1)
                // gives Top and (0,0,-1) gives Bottom, while (1,0,0), or a normal tilted beyond
                // the tolerance, falls through to Side. Because +Z is tested first, a normal can
                // never be reported as Bottom while it also matches +Z.
                return planarFace.FaceNormal.IsAlmostEqualTo(XYZ.BasisZ) ? Autodesk.Revit.DB.SubfaceType.Top
                    : planarFace.FaceNormal.IsAlmostEqualTo(-XYZ.BasisZ) ? Autodesk.Revit.DB.SubfaceType.Bottom
                    : Autodesk.Revit.DB.SubfaceType.Side;
            }

            if (faceType == typeof(ConicalFace))
            {
                return Autodesk.Revit.DB.SubfaceType.Side;
            }

            if (faceType == typeof(CylindricalFace))
            {
                return Autodesk.Revit.DB.SubfaceType.Side;
            }

            if (faceType == typeof(RuledFace))
            {
                return Autodesk.Revit.DB.SubfaceType.Side;
            }

            // This matches only an object whose runtime class is exactly Face, not any of the
            // specialised faces handled above.
            if (faceType == typeof(Face))
            {
                return Autodesk.Revit.DB.SubfaceType.Side;
            }

            // Reached for any face class not listed above. The nullable result lets callers tell
            // an unclassified face apart from Side, so they must check for null before using the
            // value.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SubfaceTypeToString(this Face face)
        {
            return null;
        }
    }
}
