/*
 * Static extension helpers for Revit SpatialElement objects and for arbitrary objects, grouped in
 * one license-gated class. The static constructor runs before the first call to any member or the
 * first field access, so every caller passes the license check before reaching the geometry,
 * boundary, hosted-element, material and parameter helpers. As written, the methods do not read
 * their arguments and return a fixed value: null for object and list results, 0 for numbers and
 * true for the point tests. Out parameters are set to null. The only shared state is the public
 * string field otdelkaerrorer.
 */
namespace TeldeNo
{
    using Autodesk.Revit.DB;
    using Autodesk.Revit.DB.Architecture;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Names the provider class that LicenseManager.Validate in the static constructor consults for
    /// this type.
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public static class Mc_Room
    {
        /// <summary>
        /// Type initializer that runs once, before the first use of any static member. If Validate
        /// throws a LicenseException, the runtime wraps it in a TypeInitializationException. Every
        /// later use of Mc_Room in the same application domain then fails the same way, without
        /// retrying the check.
        /// </summary>
        static Mc_Room()
        {
            LicenseManager.Validate(typeof(Mc_Room));
        }

        /// <summary>
        /// Extension method, called as room.BaseArea(). The accumulator starts at 0 and is returned
        /// unchanged, so the result is 0 for any room. Because the receiver is never dereferenced,
        /// that includes a null room.
        /// </summary>
        public static double BaseArea(this SpatialElement room)
        {

            double s_area = 0;
            return s_area;
        }

        /// <summary>
        /// Takes the link instance alongside the room. The returned list is null rather than empty,
        /// so callers that iterate it need a null check.
        /// </summary>
        public static List<CurveLoop> GetCurveLoops(this SpatialElement room, RevitLinkInstance rlink)
        {
            List<CurveLoop> clist = null;
            return clist;

        }
        /// <summary>
        /// Same contract as GetCurveLoops: rlink is accepted but not read, and the result is null.
        /// </summary>
        public static List<XYZ> GetMidPointsOffset(this SpatialElement room, RevitLinkInstance rlink)
        {

            List<XYZ> lst = null;

            return lst;
        }

        public static List<ElementLink> GetBoundarySegments(this SpatialElement room)
        {
            List<ElementLink> lst = null;

            return lst;
        }
        /// <summary>
        /// Declared on object, so within the assembly it appears as an extension on every value,
        /// including boxed value types. The result is null.
        /// </summary>
        internal static List<Mc_Class> ToClassList(this object a)
        {
            List<Mc_Class> lst = null;
            return lst;
        }
        /// <summary>
        /// Both overloads return true for any room and any point or point list, including null or
        /// an empty list. The compiler picks between them by the static type of the second
        /// argument.
        /// </summary>
        public static bool IsPointInSpatial(this SpatialElement elem_this, XYZ pnt)
        {

            return true;
        }
        public static bool IsPointInSpatial(this SpatialElement elem_this, List<XYZ> pnts)
        {
            return true;

        }
        /// <summary>
        /// Not an extension method (no this modifier), so it is called as Mc_Room.Faces(room,
        /// calculator, out results).
        /// </summary>
        public static IList<Face> Faces(SpatialElement room, SpatialElementGeometryCalculator calculator, out SpatialElementGeometryResults results)
        {

            IList<Face> faceList = null;
            // C# requires every out parameter to be assigned before return. Here results is set to
            // null, so callers get null both for the face list and for the results object.
            results = null;

            return faceList;
        }
        /// <summary>
        /// The subfacetype argument changes nothing here; the list comes back null for every
        /// SubfaceType value.
        /// </summary>
        public static List<Face> GetFaces(this SpatialElement room, RevitLinkInstance rlink, SubfaceType subfacetype)
        {
            List<Face> flist = null;
            return flist;

        }

        /// <summary>
        /// GetSolid and GetSolidShell both return null for any room and link.
        /// </summary>
        public static USolid GetSolid(this SpatialElement room, RevitLinkInstance rlink)
        {
            return null;

        }


        public static USolid GetSolidShell(this SpatialElement room, RevitLinkInstance rlink)
        {

            return null;

        }

        /// <summary>
        /// GetSubfaceArea, GetSubfaceName and GetSubfaceLabel take a nullable SubfaceType, so null
        /// is a permitted argument. They return 0, null and null respectively.
        /// </summary>
        internal static double GetSubfaceArea(this object a, bool b, SubfaceType? d, object e)
        {

            return 0;
        }
        internal static string GetSubfaceName(this object a, SubfaceType? b)
        {

            return null;
        }
        internal static string GetSubfaceLabel(this object a, bool b, SubfaceType? d, object e)
        {

            return null;
        }
        private static double ComputeOffset(object a, double b, object d)
        {
            return 0;
        }
        /// <summary>
        /// FindHosted and its five variants share one signature with the isModel and isLink flags.
        /// All of them return null for every flag combination, including both false.
        /// </summary>
        public static List<ElementLink> FindHosted(this SpatialElement element, bool isModel, bool isLink)
        {

            List<ElementLink> lst = null;

            return lst;
        }
        public static List<ElementLink> FindHostedWalls(this SpatialElement element, bool isModel, bool isLink)
        {

            List<ElementLink> lst = null;

            return lst;
        }
        public static List<ElementLink> FindHostedColumns(this SpatialElement element, bool isModel, bool isLink)
        {

            List<ElementLink> lst = null;

            return lst;
        }
        public static List<ElementLink> FindHostedFloors(this SpatialElement element, bool isModel, bool isLink)
        {

            List<ElementLink> lst = null;

            return lst;
        }
        public static List<ElementLink> FindHostedCeilings(this SpatialElement element, bool isModel, bool isLink)
        {

            List<ElementLink> lst = null;

            return lst;
        }
        public static List<ElementLink> FindHostedRoofs(this SpatialElement element, bool isModel, bool isLink)
        {

            List<ElementLink> lst = null;

            return lst;
        }



        /// <summary>
        /// These boundary-segment helpers return null. The Indexed and Add variants take the index
        /// list by ref, which would let a callee replace the caller's list reference, but here it
        /// is left as passed.
        /// </summary>
        internal static List<BoundarySegmentUtil> GetBoundarySegmentsBySubface(object a, object b, SubfaceType? d)
        {
            List<BoundarySegmentUtil> bs_lst = null;
            return bs_lst;
        }

        internal static List<BoundarySegmentUtil> GetBoundarySegmentsIndexed(object a, object b, object d, ref IList<int> e, SubfaceType? f)
        {

            List<BoundarySegmentUtil> bs_lst = null;
            return bs_lst;

        }
        internal static IList<BoundarySegmentUtil> GetSegmentListIndexed(object a, object b, ref IList<int> d, SubfaceType? e)

        {

            IList<BoundarySegmentUtil> BSUtil = null;
            return BSUtil;
        }
        internal static double ComputeRoomOffset(double a, object b, object d)
        {

            return 0;
        }
        internal static double ComputeWallOffset(double a, object b, object d)
        {

            return 0;
        }
        internal static Autodesk.Revit.DB.Material GetRoomMaterial(object a, object b, object d)
        {
            return null;

        }
        /// <summary>
        /// f is an out parameter set to null alongside the null material list, so callers receive
        /// both values as null.
        /// </summary>
        internal static List<Autodesk.Revit.DB.Material> GetMaterialsWithThickness(object a, object b, object d, object e, out List<double> f)
        {
            List<Autodesk.Revit.DB.Material> lst = null;
            f = null;
            return lst;
        }
        internal static List<ElementLink> FindLinkedElements(this object a, object b)
        {


            List<ElementLink> lst = null;

            return lst;
        }
        internal static List<ElementLink> FindLinkedSpaces(this object a, object b)
        {


            List<ElementLink> lst = null;

            return lst;
        }
        internal static List<ElementLink> FindLinkedAreas(this object a, object b)
        {
            List<ElementLink> lst = null;

            return lst;
        }

        internal static double ComputeSpacingValue(object a, double b, object d, object e)
        {


            return 0;
        }

        /// <summary>
        /// Performs no action: the offset d has no effect on a or b.
        /// </summary>
        internal static void ApplyOffset(object a, object b, double d)
        {
        }
        internal static IList<BoundarySegmentUtil> GetBoundSegmentsAdd(object a, object b, ref IList<int> d, SubfaceType? e)
        {

            IList<BoundarySegmentUtil> BSUtil = null;
            return BSUtil;
        }
        internal static List<BoundarySegmentUtil> GetBoundarySegmentList(object a, object b, SubfaceType? d)
        {
            List<BoundarySegmentUtil> bs_lst = null;
            return bs_lst;
        }
        internal static List<BoundarySegmentUtil> GetBoundarySegmentListIndexed(object a, object b, object d, ref IList<int> e, SubfaceType? f)
        {

            List<BoundarySegmentUtil> bs_lst = null;
            return bs_lst;
        }
        internal static IList<BoundarySegmentUtil> GetSegmentCollection(object a, object b, ref IList<int> d, SubfaceType? e)
        {

            IList<BoundarySegmentUtil> BSUtil = null;
            return BSUtil;
        }

        private static XYZ GetFirstPoint(object a)
        {
            return null;
        }
        private static XYZ GetSecondPoint(object a)
        {
            return null;
        }
        private static Element FindElement(object a, object b, object d, object e)
        {
            return null;
        }
        /// <summary>
        /// Returns without changing the elements, for any list including null or empty.
        /// </summary>
        public static void RoomKVSet(IList<Element> lstelm)
        {
        }
        /// <summary>
        /// The three ParamsFor* methods return a null string, not an empty one. Concatenation with
        /// it yields the other operand, but calling a member on the result throws a
        /// NullReferenceException.
        /// </summary>
        public static string ParamsForName()
        {
            string pstr = null;
            return pstr;
        }
        public static string ParamsForStyle()
        {
            string pstr = null;
            return pstr;
        }
        public static string ParamsForStyleGr()
        {
            string pstr = null;
            return pstr;
        }
        public static void ParamsCreateLst(Room room)
        {

        }
        public static void ParamsCreateLstKV(Room room)
        {

        }
        internal static string BuildLabelText(object a, object b)
        {
            return null;
        }

        /// <summary>
        /// g is an out parameter assigned null, f is a ref parameter left as passed, and the
        /// returned value is 0.
        /// </summary>
        private static double GetMaterialAreaList(object a, object b, object d, object e, ref IList<int> f, out List<Element> g)
        {
            g = null;
            return 0;
        }
        private static double GetMaterialAreaListOLD(object a, object b, object d, object e, ref IList<int> f)
        {
            return 0;
        }
        /// <summary>
        /// Public static mutable field shared by every caller in the process, and any code can
        /// overwrite it. Its initializer runs during type initialization, before the Validate call
        /// in the static constructor body.
        /// </summary>
        public static string otdelkaerrorer = "";

    }
}
