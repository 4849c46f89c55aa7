using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TeldeNo
{
    /// <summary>
    /// Static helpers. Lengths are in feet, Revit's internal unit, unless a name says mm or metric.
    /// </summary>
    public static class Mc_Math
    {
        public const double kPi = Math.PI;
        /// <summary>
        /// Pi truncated to 14 decimals; it differs from Math.PI by about 3e-15.
        /// </summary>
        public const double kRevitPi = 3.14159265358979;
        public const double kHalfPi = Math.PI / 2.0;
        public const double kTwoPi = Math.PI * 2.0;
        public const double kRad0 = 0.0;
        public const double kRad45 = Math.PI / 4.0;
        public const double kRad90 = Math.PI / 2.0;
        public const double kRad135 = 3.0 * Math.PI / 4.0;
        public const double kRad180 = Math.PI;
        public const double kRad270 = 3.0 * Math.PI / 2.0;
        public const double kRad360 = 2.0 * Math.PI;

        public const double _mm1 = 0.0032808399;
        /// <summary>
        /// This is 100 mm in feet. _mm1 and _mmToFeet are both 1 mm in feet.
        /// </summary>
        public const double _mm100 = 0.32808399;
        public const double _mmToFeet = 0.0032808399;//1/304.8
        public const double METERS_IN_FEET = 0.3048;
        public static readonly XYZ kOrigin = new XYZ(0.0, 0.0, 0.0);
        public static readonly XYZ kXAxis = new XYZ(1.0, 0.0, 0.0);
        public static readonly XYZ kYAxis = new XYZ(0.0, 1.0, 0.0);
        public static readonly XYZ kZAxis = new XYZ(0.0, 0.0, 1.0);
        
        public static bool IsSaveJournal = false;
        public static double finalAverageX = 0.0;
        public static double finalAverageY = 0.0;
        private const double FeetToMm = 304.79999999999995;
        private const double FeetToMeters = 0.30479999999999996;
        /// <summary>
        /// This is 0.3048 cubed.
        /// </summary>
        private const double CubicFeetToCubicMeters = 0.02831684659199999;
        private const double _eps = 1.0e-9;

        /// <summary>
        /// The distance between a vertex in a polygon
        /// and the plane defining it may vary by up 
        /// to 0.3 to still be regarded as planar.
        /// </summary>
        private const double _tolPointOnPlane = 0.3;

        public static char CurrencyDecimalSeparator()
        {
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // Only the first character of the current culture's decimal separator is returned.
            return culture.NumberFormat.NumberDecimalSeparator[0];
        }

        public static int ToInt(string s)
        {
            int ln = 0;
            try
            {
                // Only invariant culture and integer style are accepted. Any parse failure,
                // including null or overflow, yields 0, the same result as the text "0".
                ln = Int32.Parse(s, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
            }
            return ln;
        }
        public static string IntToChar(int ColNum)
        {
            if (ColNum > 26)
            {
                // Worked example: 28 gives second = 1 and third = 0, so the result is IntToChar(1)
                // + IntToChar(2), which is "ab".
                int second = (int)Math.Floor((double)(ColNum - 1) / 26.0);
                int third = (int)Math.Floor((double)(second - 1) / 26.0);

                if (third > 1)
                {
                    return IntToChar(third) + IntToChar(second - third * 26).ToLower() +
                           IntToChar(ColNum - second * 26).ToLower();
                }
                else
                {
                    return IntToChar(second).ToLower() + IntToChar(ColNum - second * 26).ToLower();
                }
            }
            else
            {
                // Column numbers 1 to 26 map to 'a' to 'z', since 96 + 1 is 'a'.
                return Convert.ToChar(96 + ColNum % 27).ToString();
            }
        }

        public static void Mc_zoom(this UIDocument uidoc, View view)
        {
            XYZ zoomCenter = view.Origin;

            // First throws InvalidOperationException when the view is not open. Both corners are
            // the view origin, so the call centres the view on it.
            uidoc.GetOpenUIViews().First(uiview => uiview.ViewId == view.Id).ZoomAndCenterRectangle(zoomCenter, zoomCenter);

        }
        public static bool IsTrueStringFormula(string value1, string MathSymbol, string value2)
        {
            switch (MathSymbol)
            {
                case "<":
                    // String.Compare uses the current culture. Only "=" trims its operands, and an
                    // unknown symbol returns false.
                    return String.Compare(value1, value2) < 0;
                case ">":
                    return String.Compare(value1, value2) > 0;
                case "<=":
                    return String.Compare(value1, value2) <= 0;
                case ">=":
                    return String.Compare(value1, value2) >= 0;
                case "=":
                    return String.Compare(value1.Trim(), value2.Trim()) == 0;
                default:
                    return false;
            }
        }
        public static double FootToMm(double length)
        {
            // Dividing by 1/304.8 multiplies by about 304.8, so 1 ft gives about 304.8 mm.
            return length / _mmToFeet;
        }

        public static double MmToFoot(double length)
        {
            return length * _mmToFeet;
        }

        public static XYZ MmToFoot(XYZ v)
        {
            var result = new XYZ(v.X * _mmToFeet, v.Y * _mmToFeet, v.Z * _mmToFeet);
            return result;
        }

        public static double CubicFootToCubicMeter(double volume)
        {
            return volume * CubicFeetToCubicMeters;
        }

        public static double RadiansToDegrees(double rads)
        {
            return rads * 180 / Math.PI;
        }

        public static double DegreesToRadians(double degrees)
        {
            return degrees / 180 * Math.PI;
        }

        public static double Eps
        {
            get
            {
                return _eps;
            }
        }

        public static double MinLineLength
        {
            get
            {
                return _eps;
            }
        }

        public static double TolPointOnPlane
        {
            get
            {
                return _tolPointOnPlane;
            }
        }

        public static bool IsZero(double a,
            double tolerance)
        {
            // The comparison is strict, so a tolerance of zero or less makes every value non-zero.
            return tolerance > Math.Abs(a);
        }

        public static bool IsZero(double a)
        {
            return _eps > Math.Abs(a);
        }

        public static bool IsEqual(double a, double b) => IsZero(b - a);

        /// <summary>
        /// Return an integer value indicating the precise equality of the given doubles
        /// within a tolerance of 1e-9 (Eps). An integer return value of -1 indicates
        /// that <paramref name=" a"/> is smaller than <paramref name=" b"/>, 0 indicates
        /// their equality within the chosen tolerance, and +1 indicates that <paramref name=
        /// "a"/> is greater than <paramref name="b"/>.
        /// </summary>
        public static int Compare(double a,
            double b)
        {
            double diff = a - b;
            // The tolerance is absolute whatever the magnitude. Compare(1.0, 1.0000000005) is 0,
            // and Compare(1.0, 1.000000002) is -1.
            int d = IsZero(diff) ? 0 : (0 < diff ? +1 : -1);

            return d;
        }

        public static int Compare(XYZ p,
            XYZ q)
        {
            // Lexicographic by X, then Y, then Z, each within 1e-9. Y only decides when X compares
            // equal.
            int d = Compare(p.X, q.X);
            if (0 == d)
                d = Compare(p.Y, q.Y);
            if (0 == d)
                d = Compare(p.Z, q.Z);
            return d;
        }

        /// <summary>
        /// Return an integer value indicating the precise equality of the given vectors
        /// within a tolerance of 1e-9 (Eps).
        /// </summary>
        public static bool IsEqual(XYZ p,
            XYZ q)
        {
            return 0 == Compare(p, q);
        }

        /// <summary>
        /// Return true if the two vectors are 
        /// perpendicular within a tolerance of 1e-9.
        /// </summary>
        public static bool IsPerpendicular(XYZ v,
            XYZ w)
        {
            // The dot product is not normalised, so the tolerance is absolute. Two vectors of
            // length 1000 need a cosine below 1e-15 to pass, while unit vectors need one below
            // 1e-9.
            return IsZero(v.DotProduct(w));
        }

        /// <summary>
        /// Return true if the two given vectors are 
        /// parallel or anti-parallel, i.e. if they 
        /// are multiples of one another.
        /// </summary>
        public static bool IsParallel(XYZ p,
            XYZ q)
        {
            // Both vectors are normalised, so their lengths do not matter, and either direction is
            // accepted. The test 1 - |cos| < 1e-9 allows an angle of about 4.5e-5 rad, since 1 -
            // cos(t) is close to t²/2.
            return 1 - Math.Abs(p.Normalize().DotProduct(q.Normalize())) < Eps;
        }

        /// <summary>
        /// Return true if the given vector is 
        /// horizontal within an epsilon of 1e-9.
        /// </summary>
        public static bool IsHorizontal(XYZ v)
        {
            // Tests only the Z component, with an absolute tolerance, so the result depends on the
            // vector's length.
            return IsZero(v.Z);
        }

        public static bool IsHorizontal(XYZ v,
            double tolerance)
        {
            return IsZero(v.Z, tolerance);
        }

        public static bool IsVertical(XYZ v)
        {
            return IsZero(v.X) && IsZero(v.Y);
        }

        public static bool IsVertical(XYZ v,
            double tolerance)
        {
            return IsZero(v.X, tolerance) && IsZero(v.Y, tolerance);
        }

        /// <summary>
        /// Return true if the given point is above 
        /// the horizontal plane z == 0.
        /// </summary>
        public static bool IsTop(XYZ v)
        {
            // There is no tolerance here, so a Z of 1e-15 counts as above.
            return v.Z > 0.0;
        }

        /// <summary>
        /// Return true if the given point is below 
        /// the horizontal plane z == 0.
        /// </summary>
        public static bool IsBottom(XYZ v)
        {
            return v.Z < 0.0;
        }

        /// <summary>
        /// Return true if the given vector points upwards.
        /// </summary>
        public static bool PointsUpwards(XYZ v)
        {
            // Z must be strictly above 1e-9, so a vector in the XY plane does not point upwards.
            return Eps < v.Z;
        }

        public static double Max(double[] a)
        {
            // An empty array makes Max and Min throw InvalidOperationException.
            double max1 = a.Max();
            return max1;
        }
        public static double Min(double[] a)
        {
            double min1 = a.Min();   
            return min1;

        }
        public static string PointTo(this XYZ p)
        {
            return p.PointTo(' ');
        }

        public static string PointToFeet(this XYZ p)
        {
            // Gives the same string as PointTo(' ').
            return p.PointToSub(' ');
        }

        public static XYZ ToMetric(this XYZ p)
        {
            var x = p.X * FeetToMeters;
            var y = p.Y * FeetToMeters;
            var z = p.Z * FeetToMeters;
            var res = new XYZ(x, y, z);
            return res;
        }
        public static string PointTo(this XYZ p,
            char separator)
        {
            int precision = p.DefaultPrecision();
            return p.PointTo(separator, precision);
        }

        public static string PointTo(this XYZ p,
            char separator,
            int precision)
        {
            return
              p.X.RealToString(precision)
              + separator + p.Y.RealToString(precision)
              + separator + p.Z.RealToString(precision);
        }

        /// <summary>
        /// Return a string representation of this point with all coordinates
        /// rounded to the default precision.
        /// The resulting string should have an epsilon appropriate to be 
        /// used as a dictionary key.
        /// </summary>
        public static string PointToSub(this XYZ p,
            char separator)
        {
            int precision = p.DefaultPrecision();
            return p.PointTo(separator, precision);
        }

        /// <summary>
        /// Return a string representation for the normalised direction 
        /// vector of this vector with all coordinates rounded to 
        /// 4 decimal points.
        /// </summary>
        public static string NormalTo(this XYZ p,
            char separator)
        {
            // Each value is rounded to 4 decimals and formatted in the current culture. For (3, 4,
            // 0) the values are 0.6, 0.8 and 0, with the separator between them.
            return Math.Round(p.Normalize().X, 4).ToString() +
              separator + Math.Round(p.Normalize().Y, 4).ToString() +
              separator + Math.Round(p.Normalize().Z, 4).ToString();
        }

        /// <summary>
        /// Return a string representation for the normalised direction 
        /// vector of this vector with all coordinates rounded to 
        /// 4 decimal points.
        /// </summary>
        public static string NormalTo(this XYZ p,
            char separator,
            double round)
        {
            return (Math.Round(p.Normalize().X, 4).ToString()) +
              separator + (Math.Round(p.Normalize().Y, 4).ToString()) +
              separator + (Math.Round(p.Normalize().Z, 4).ToString());
        }

        /// <summary>
        /// Semicolon-separated list of points.
        /// </summary>
        public static string PointTo(this IList<XYZ> lst)
        {
            return lst.PointTo(';');
        }

        public static string PointTo(this IList<XYZ> lst,
            char separator)
        {
            int count = lst.Count;
            int n = count;
            string[] a = new string[n];
            n = 0;
            foreach (var xyz in lst)
            {
                a[n++] = xyz.PointTo(separator);
            }
            // Coordinates and points share one separator, so n points give 3n fields. An empty
            // list gives an empty string.
            return String.Join(separator.ToString(), a);
        }
        /// <summary>
        /// Return a new point at the given angle and distance from this one.
        /// </summary>
        public static XYZ Polar(this XYZ pnt,
            double angle,
            double distance)
        {
            // The angle is in radians from +X in the XY plane, and Z is kept. From the origin,
            // angle pi/2 and distance 2 give about (0, 2, 0).
            return new XYZ(pnt.X + Math.Cos(angle) * distance,
              pnt.Y + Math.Sin(angle) * distance,
              pnt.Z);
        }

        public static XYZ PolarP2(this XYZ pnt,
            double angle,
            double distance)
        {
            return new XYZ(pnt.X + Math.Cos(angle) * distance,
              pnt.Y + Math.Sin(angle) * distance,
              pnt.Z);
        }

        /// <summary>
        /// Return a new point at the given angle and distance from this one.
        /// </summary>
        public static XYZ PolarP5(this XYZ pnt,
            double angle,
            double distance)
        {
            return new XYZ(pnt.X + Math.Cos(angle) * distance,
              pnt.Y + Math.Sin(angle) * distance,
              pnt.Z);
        }

        /// <summary>
        /// Return a new point at the given angle and distance from this one.
        /// </summary>
        public static XYZ PolarPi(this XYZ pnt,
            double angle,
            double distance)
        {
            return new XYZ(pnt.X + Math.Cos(angle) * distance,
              pnt.Y + Math.Sin(angle) * distance,
              pnt.Z);
        }
        /// <summary>
        /// Nuestre jrnal de error
        /// </summary>
        /// <param name="elemId">ID de la elemento que comparar</param>
        /// <param name="reppoint">por donde que fallo </param>
        /// <param name="message">Description para mas detalles</param>
        public static void SetJournalFR(string elemId, string reppoint, string message)
        {
            if (IsSaveJournal)
            {
                try
                {

                    Autodesk.Revit.UI.TaskDialog.Show("Notify Quavevia", message);
                }
                catch (Exception ex)
                {
                    Autodesk.Revit.UI.TaskDialog.Show("Notify Quavevia ", message + ex.Message);
                }
            }
            else
            {
                Autodesk.Revit.UI.TaskDialog.Show("Notify Quavevia ", message);

            }
        }

        /// <summary>
        /// Complete the given points to three points.
        /// </summary>
        public static List<XYZ> Get3PointsTriangle(
            this List<XYZ> pts)
        {
            // Works on the caller's list, which is extended in place and returned.
            var points = pts;
            // With two points, the added point sits at the XY origin and takes the first point's Z
            // unless that Z is zero.
            if (points.Count == 2)
                points.Add(new XYZ(
                  0.0,
                  0.0,
                  (0.0 != points[0].Z) ? points[0].Z : points[1].Z));
            else if (points.Count == 1)
                points.Add(new XYZ(0.0, 1.0, points[0].Z));
            return points;
        }

        public static XYZ Center3Points(this List<XYZ> pts)
        {
            var points = pts;
            // Needs at least three points; any beyond the third are ignored.
            return (points[0] + points[1] + points[2]) / 3.0;
        }

        public static Plane GetPlane(this List<XYZ> pts)
        {
            var points = pts;
            Plane plane = null;
            // Fewer than three points give null, and only the first three are used.
            if (points.Count > 2)
            {
                var line01 = Line.CreateBound(points[0], points[1]);
                var line02 = Line.CreateBound(points[0], points[2]);
                // The normal is (p2 - p0) x (p1 - p0) on unit directions. For p0 = (0,0,0), p1 =
                // (1,0,0) and p2 = (0,1,0) it is (0,0,-1), so points counter-clockwise seen from
                // +Z yield a downward normal.
                var xyz = line02.Direction.CrossProduct(line01.Direction);
                plane = Plane.CreateByNormalAndOrigin(xyz, points[0]);
            }
            return plane;
        }
        public static XYZ Normal3Points(this List<XYZ> pts)
        {
            var points = pts;
            XYZ normal = null;
            if (points.Count > 2)
            {
                var plane = points.GetPlane();
                normal = plane.Normal;
            }
            return normal;
        }
        /// <summary>
        /// Copy the given point and set the given z value.
        /// </summary>
        public static XYZ WithZ(this XYZ pnt,
            double z)
        {
            return new XYZ(pnt.X, pnt.Y, z);
        }

        /// <summary>
        /// Copy the given line translated by the given offset along the Z axis.
        /// </summary>
        /// <param name="curve">A line to copy.</param>
        /// <param name="offset"> Just adjust the Z-coordinate value.</param>
        public static Curve appZ(this Curve curve, double offset)
        {
            if (!(curve is Line))
            {
                throw new ArgumentException("unsupported curve type");
            }
            // Adds offset to the Z of both ends, whereas WithZ sets Z.
            var normal = XYZ.BasisZ.Multiply(offset);
            var transform = Transform.CreateTranslation(normal);
            var newcurve = curve.CreateTransformed(transform);
            return newcurve;
        }
        /// <summary>
        /// Copy a line and set the given z_coord value on its start and end points.
        /// </summary>
        public static Line WithZ(this Line curve,
            double z_coord)
        {
            var p = curve.GetEndPoint(0).WithZ(z_coord);
            var q = curve.GetEndPoint(1).WithZ(z_coord);
            return Line.CreateBound(p, q);
        }

        public static Curve WithZ(this Curve curve,
            double z_coord)
        {
            if (curve is Line)
            {
                return Line.CreateBound(curve.GetEndPoint(0).WithZ(z_coord), curve.GetEndPoint(1).WithZ(z_coord));
            }

            throw new ArgumentException("unsupported curve type");
        }

        public static CurveLoop WithZ(this CurveLoop cloop,
            double z_coord)
        {
            CurveLoop newloop = new CurveLoop();
            // Every curve is flattened to the same Z, so ends that met before still meet. Any
            // curve that is not a line makes WithZ throw.
            foreach (var c in cloop)
                newloop.Append(c.WithZ(z_coord));
            return newloop;
        }

        /// <summary>
        /// Copy a list of points and set the same z value on them all.
        /// </summary>
        public static List<XYZ> WithZ(
            this List<XYZ> pnts,
            double z)
        {
            return pnts.ConvertAll<XYZ>(p => p.WithZ(z));
        }

        public static XYZ appZ(this XYZ pnt,
            double z)
        {
            return new XYZ(pnt.X, pnt.Y, z);
        }

        /// <summary>
        /// Copy the given vector and set all components with an absolute 
        /// value smaller than the given tolerance EPS to zero.
        /// </summary>
        public static XYZ Tolerance(this XYZ vector,
            double tolerance)
        {
            // Components whose absolute value is strictly below tolerance become 0.
            return new XYZ(
              IsZero(vector.X, tolerance) ? 0 : vector.X,
              IsZero(vector.Y, tolerance) ? 0 : vector.Y,
              IsZero(vector.Z, tolerance) ? 0 : vector.Z);
        }

        /// <summary>
        /// Return a four segment box curve loop 
        /// created around the given point.
        /// </summary>
        public static CurveLoop CurveloopBox(
            this XYZ pt,
            double offset)
        {
            // Fixed sizes converted from millimetres: half-height 300 mm is about 0.984 ft and
            // half-width 8 mm about 0.026 ft. The box is therefore 600 mm by 16 mm.
            return pt.CurveloopBox(
                3.0 / 304.8,
                 300.0 / 304.8,
                8.0 / 304.8);
        }

        public static CurveLoop CurveloopBox(
            this XYZ pt,
            double ug,
            double offset)
        {
            // A square of side 2 * offset, centred on pt at pt's Z, traced counter-clockwise from
            // the lower-left corner as seen from +Z. Offset must be large enough for
            // Line.CreateBound to accept the edges.
            var ptUL = pt.Add(new XYZ(-offset, +offset, 0));
            var ptUR = pt.Add(new XYZ(+offset, +offset, 0));
            var ptLL = pt.Add(new XYZ(-offset, -offset, 0));
            var ptLR = pt.Add(new XYZ(+offset, -offset, 0));
            var cloop = CurveLoop.Create(new List<Curve> { Line.CreateBound(ptLL, ptLR), Line.CreateBound(ptLR, ptUR), Line.CreateBound(ptUR, ptUL), Line.CreateBound(ptUL, ptLL) });
            return cloop;
        }

        public static CurveLoop CurveloopBox(
            this XYZ pt,
            double ug,
            double d_ug,
            double d_ug90)
        {
            // A rectangle 2 * d_ug90 wide in X and 2 * d_ug tall in Y, always at Z = 0 whatever
            // pt.Z is. Corners are traced counter-clockwise from the lower left.
            var ptL = new XYZ(pt.X, pt.Y - d_ug, 0);
            var ptU = new XYZ(pt.X, pt.Y + d_ug, 0);
            var ptUL = new XYZ(ptL.X - d_ug90, ptU.Y, ptU.Z);
            var ptUR = new XYZ(ptU.X + d_ug90, ptU.Y, ptU.Z);
            var ptLL = new XYZ(ptL.X - d_ug90, ptL.Y, ptL.Z);
            var ptLR = new XYZ(ptU.X + d_ug90, ptL.Y, ptL.Z);
            var cloop = CurveLoop.Create(new List<Curve> { Line.CreateBound(ptLL, ptLR), Line.CreateBound(ptLR, ptUR), Line.CreateBound(ptUR, ptUL), Line.CreateBound(ptUL, ptLL) });
            return cloop;
        }
        /// <summary>
        /// Return a bool to check if two lines parallel
        /// </summary>
        public static bool IsParallel(this Line lin1,
            Line lin2)
        {
            return IsParallel(lin1.Direction, lin2.Direction);
        }

        /// <summary>
        /// Determines whether the first and the second vector(direction) are opposite directions.
        /// </summary>
        /// <param name="firstVec">The first vector(direction).</param>
        /// <param name="secondVec">The second vector(direction).</param>
        /// <returns>False if can not calculate angle, otherwise true</returns>
        public static bool IsOppositeDirection(
            this XYZ firstVec,
            XYZ secondVec)
        {
            var firMag = firstVec.GetLength();
            var secMag = secondVec.GetLength();
            // Lengths that round to zero at 10 decimals count as zero. Vectors shorter than 5e-11
            // therefore return false instead of being divided by.
            if (Math.Round(firMag, 10) == 0 || Math.Round(secMag, 10) == 0)
            {
                return false;
            }

            var first = new XYZ(firstVec.X / firMag, firstVec.Y / firMag, firstVec.Z / firMag);
            var second = new XYZ(secondVec.X / secMag, secondVec.Y / secMag, secondVec.Z / secMag);
            var result = first.DotProduct(second);
            // Perpendicular vectors exit here. Acos would give pi/2 and return false anyway.
            if (result == 0.0)
            {
                return false;
            }

            // calculate the angle between the two vectors
            var cos = Math.Round(result, 10);
            // Rounding to 10 decimals pins a dot product such as 1.0000000000000002 to exactly -1
            // or 1, which keeps Math.Acos from returning NaN. Since acos(-1 + 1e-10) lies about
            // 1.4e-5 from pi, far above Eps, only a cosine that rounds to exactly -1 passes.
            var acos = Math.Acos(cos);
            if (Math.Abs(acos - Math.PI) < Eps)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Determine whether the first and the second vector(direction) are same directions.
        /// </summary>
        /// <param name="firstVec">The first vector(direction).</param>
        /// <param name="secondVec">The second vector(direction)</param>
        /// <returns>False if can not calculate angle, otherwise true</returns>
        public static bool IsSameDirection(
            this XYZ firstVec,
            XYZ secondVec)
        {
            var firMag = firstVec.GetLength();
            var secMag = secondVec.GetLength();
            if (Math.Round(firMag, 10) == 0 || Math.Round(secMag, 10) == 0)
            {
                return false;
            }

            var first = firstVec.Normalize();
            var second = secondVec.Normalize();
            var result = first.DotProduct(second);
            if (result == 0.0)
            {
                return false;
            }

            // calculate the angle between the two vectors
            var cos = Math.Round(result, 10);
            // As in IsOppositeDirection, only a cosine that rounds to exactly 1 gives an angle
            // below Eps.
            var acos = Math.Acos(cos);
            if (Math.Abs(acos) < Eps)
                return true;

            return false;
        }

        /// <summary>
        /// Get the vector(direction) from the start point and end point of line.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <returns>The vector(direction).</returns>
        public static XYZ GetVector(this Line line)
        {
            // For a bound line this matches its Direction. The end points must not coincide.
            return (line.GetEndPoint(1) - line.GetEndPoint(0)).Normalize();
        }

        /// <summary>
        /// Get the vector(direction) from the start point and end point of line.
        /// </summary>
        /// <param name="line">The line.</param>
        /// <returns>The vector(direction).</returns>
        public static XYZ GetVector(this Curve line)
        {
            return (line.GetEndPoint(1) - line.GetEndPoint(0)).Normalize();
        }

        #region -výpočet průsečíků všech čar ve skupině čar-----------
        public static bool IsSelfIntersect(this List<XYZ> vertices)
        {
            if (vertices == null)
                return false;
            // Each vertex joins the next, and the modulo closes the loop from the last vertex back
            // to the first. Line.CreateBound rejects points closer than the Revit short-curve
            // tolerance, so consecutive vertices, including last and first, must be distinct.
            var verticesLines = Enumerable.Range(0, vertices.Count()).Select(v => Line.CreateBound(vertices[v], vertices[(v + 1) % vertices.Count()]));

            foreach (var lin1 in verticesLines)
            {
                foreach (var lin2 in verticesLines)
                {
                    // Every pair is tested, including each line with itself. Parallel pairs, and
                    // so the self pair, are skipped. The double loop makes this quadratic in the
                    // vertex count.
                    if (!lin1.IsParallel(lin2))
                    {
                        IntersectionResultArray results;
                        XYZ is2D1 = null;
                        if (lin1.Intersect(lin2, out results) == SetComparisonResult.Overlap && results != null && results.Size > 0)
                            is2D1 = results.get_Item(0).XYZPoint;
                        // Adjacent edges always meet at their shared vertex, so only a crossing
                        // more than 1e-9 from all four end points counts.
                        if (is2D1 != null)
                        {
                            //Le point d'intersection ne doit pas être un point terminal de lignes
                            if (is2D1.DistanceTo(lin1.GetEndPoint(0)) > Eps &&
                                    is2D1.DistanceTo(lin1.GetEndPoint(1)) > Eps &&
                                    is2D1.DistanceTo(lin2.GetEndPoint(0)) > Eps &&
                                    is2D1.DistanceTo(lin2.GetEndPoint(1)) > Eps
                                    )
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        #endregion
        /// <summary>
        /// Get a process collection that removes the line of the same direction
        /// </summary>
        /// <param name="pnts"></param>
        /// <returns></returns>
        public static List<XYZ> RemoveInOneLine(this List<XYZ> pnts)
        {
            // Empty input gives null. For a list that crosses itself, only the original first and
            // last points are returned, taken before de-duplication.
            if (pnts.Count == 0)
                return null;


            List<XYZ> res = new List<XYZ> { pnts[0], pnts[pnts.Count - 1] };
#region----- première ligne de déduplication
            List<XYZ> lstRemoveDoublon = new List<XYZ>();
            // A point is kept only when no earlier kept point lies within 1e-9 of it. The scan is
            // quadratic.
            foreach (XYZ ptz in pnts)
            {
                if (lstRemoveDoublon.Contains(ptz, Eps) == false)
                {
                    lstRemoveDoublon.Add(ptz);
                }
            }
            pnts = lstRemoveDoublon;
#endregion -----
            if (pnts.IsSelfIntersect() == false)
            {
                var lll = from ps in pnts 
                          where ps != pnts[0] && ps != pnts[pnts.Count - 1] select ps;
                
                List<RemLoopElement> llll = new List<RemLoopElement>();
                for (int i = 0; i < lll.Count(); i++)
                {
                    var m0 = lll.Skip(i).Take(2);
                    var move = m0.First() != pnts[0] && m0.Last() != pnts[pnts.Count - 1];

                    if (m0.Count() >= 2 && move && IsParallel(m0.Last() - m0.First(), m0.First() - pnts[pnts.IndexOf(m0.First()) - 1]) == true )
                    {
                        var new_lin = Autodesk.Revit.DB.Line.CreateBound(m0.ElementAt(0), m0.ElementAt(1));
                        llll.Add(new RemLoopElement { Line = new_lin, StartPoint = new_lin.GetEndPoint(0), EndPoint = new_lin.GetEndPoint(1), num = llll.Count });
                    }

                    
                }

                List<RemLoopElement> lll5 = new List<RemLoopElement>();
                for (int i = 0; i < llll.Count; i++)
                {
                    var current = llll[i];
                    var remel = new RemLoopElement
                    {
                        Line = current.Line,StartPoint = current.StartPoint,EndPoint = current.EndPoint,num = current.num,
                        Middle = current.EndPoint
                    };
                    if (IsHorizontal(current.Line.GetVector()))
                    {
                        // Middle starts as the end point. Its Z is then set to 5 for horizontal
                        // segments and -5 for vertical ones, and the PointTo string of Middle is
                        // the key matched in the merge loop.
                        remel.Middle = remel.EndPoint.WithZ(5);
                    }
                    if (IsVertical(current.Line.GetVector()))
                    {
                        remel.Middle = remel.EndPoint.WithZ(-5);
                    }
                    if (lll5.Find(x => x.num == remel.num) == null)
                    {
                        lll5.Add(remel);

                    }
                }

                bool merged = true;
                // Repeats until a full pass merges nothing. After each merge the for loop breaks
                // because lll5 was modified, and the scan starts again from index 0.
                while (merged)
                {
                    merged = false;
                    for (int i = 0; i < lll5.Count; i++)
                    {
                        
                        var current = lll5[i];
                        if(lll5.Count == 1)
                        {
                            break;
                        }
                        var middle = current.Middle.PointTo();

                        var heads = from obj in lll5 where (obj.StartPoint.Middle(current.EndPoint).PointTo() == middle && obj.Line.GetVector().IsAlmostEqualTo(current.Line.GetVector())) select obj;


                        // Two or more candidates make the merge ambiguous, so this segment is left
                        // as it is.
                        if(heads.Count()>=2)
                        {
                            continue;
                        }

                        var tails = from obj in lll5 where (obj.EndPoint.Middle(current.StartPoint).PointTo() == middle && obj.Line.GetVector().IsAlmostEqualTo(current.Line.GetVector())) select obj;

                        if (tails.Count()>=2)
                        {
                            continue;
                        }

                        // A single head extends the current segment's end, and a single tail
                        // extends its start. The absorbed segment is removed from lll5.
                        if (heads.Count()==1)
                        {
                            var head = heads.First();
                            current.EndPoint = head.EndPoint;
                            lll5.Remove(head);
                            merged = true;
                            break;
                            
                        }

                        if (tails.Count()==1)
                        {
                            var tail = tails.First();
                            current.StartPoint = tail.StartPoint;
                            lll5.Remove(tail);
                            merged = true;
                            break;
                        }

                        
                    }
                }

                // Walks backwards so that a removal does not shift the indices still to be
                // visited.
                for (int i = lll.Count(); i >= 0; i--)
                {
                    if (lll.Contains(pnts[i]))
                    {
                        pnts.Remove(pnts[i]);
                    }

                }


                foreach (var item in lll5)
                {
                    // Each merged segment's start point goes back in at the position after its
                    // num, but never after the last point.
                    pnts.Insert(Math.Min(item.num + 1, pnts.Count - 1), item.StartPoint);
                }

                return pnts;
            }
            


            return res;
        }

        public static List<XYZ> Removeloopback1(this List<XYZ> pnts)
        {
            if (pnts.Count == 0)
            {
                return null;
            }

            List<XYZ> result = new List<XYZ>();
            

            #region ----- première ligne de déduplication
            List<XYZ> lstRemoveDoublon = new List<XYZ>();
            foreach (XYZ ptz in pnts)
            {
                if (!lstRemoveDoublon.Contains(ptz, Eps))
                    lstRemoveDoublon.Add(ptz);
            }
            pnts = lstRemoveDoublon;
            #endregion -----

            if (!pnts.IsSelfIntersect())
            {
                return null;
            }



            return result;

        }
        public class RemLoopElement
        {
            public Autodesk.Revit.DB.Line Line;
            public Autodesk.Revit.DB.XYZ StartPoint;
            public Autodesk.Revit.DB.XYZ EndPoint;
            public Autodesk.Revit.DB.XYZ MidPoint;
            public int num;
            public Autodesk.Revit.DB.XYZ Middle
            {
                get { return MidPoint; }
                set { MidPoint = value; }
            }

        }

        public static void SearchXYZ(RemLoopElement lin, List<RemLoopElement> lll)
        {
            var find = lll.Where(x => x.StartPoint.Middle(x.EndPoint) == lin.EndPoint);

        }

        public static bool Contains(this List<Autodesk.Revit.DB.XYZ> pnts, Autodesk.Revit.DB.XYZ pt, double epsilon)
        {
            // The distance test is inclusive, so a point exactly epsilon away counts as contained.
            bool res = pnts.Exists(e => Math.Abs(e.DistanceTo(pt)) <= epsilon);
            return res;
        }

        public static List<Autodesk.Revit.DB.XYZ> Removeloopback(this List<Autodesk.Revit.DB.XYZ> pnts)
        {
            // Empty input returns null rather than an empty list, so callers must check for it.
            if (pnts.Count == 0)
            {
                return null;
            }

            List<XYZ> result = new List<XYZ>();
            result.AddRange(pnts);

            if (!pnts.IsSelfIntersect())
            {
                // Pairs each point from index 1 up to Count - 3 with the segment to its next
                // point. IndexOf returns the first equal point, so a repeated point is paired with
                // the successor of its first occurrence.
                var t34_44 = from item in pnts.Skip(1).Take(pnts.Count - 3) select new { item, two = Line.CreateBound(item, pnts.ElementAt(pnts.IndexOf(item) + 1)) };
                //It is distracting to remove all inline xyzs, I want to remove only one.
                var t34_445 = t34_44.Where(item => !IsParallel(item.two.Direction, Line.CreateBound(pnts.First(), item.two.GetEndPoint(0)).Direction) 
                                                && !item.two.IsParallel(Line.CreateBound(pnts.Last(), item.two.GetEndPoint(1))));

                if (t34_445.Count() == 0)
                    return result;

                // Only segments parallel to neither the line from the first point to their start
                // nor the line from their end to the last point reach here. List.Remove then drops
                // only the first point equal to each such segment's end.
                foreach (var item in t34_445)
                    result.Remove(item.two.GetEndPoint(1));

                return result;
            }



            // Only reached for a list that crosses itself. The first and last points are kept out
            // of the triplet search.
            var t122 = from item in pnts
                       where item != pnts.First() && item != pnts.Last()
                       select item;


            if (t122.Count() <= 2)
            {
                return result;
            }

            var lst_abc_ab_bc = t122.ToList().GetConsecutiveTriplets();

            if ((from commandes in lst_abc_ab_bc where commandes.Count >= 3 select commandes).Count() == 0)
            {
                return result;
            }


            var munu = new List<List<XYZ>>();
            // Walks the triplets from the back. Each triplet whose two segments are parallel, in
            // either direction, loses its middle point.
            for (int i = lst_abc_ab_bc.Count; i > 0; i--)
            {
                var item = lst_abc_ab_bc.ElementAt(i - 1);
                {
                    if (item.Count >= 3)
                    {
                        var line1 = Line.CreateBound(item.ElementAt(0), item.ElementAt(1));
                        var line2 = Line.CreateBound(item.ElementAt(1), item.ElementAt(2));
                        if (IsParallel(line1.GetVector(), line2.GetVector()))
                        {
                            munu.Add(item);
                            result.Remove(item[1]);
                        }
                    }
                }
            }
            // After any removal the first and last points are dropped and the rest is processed
            // again. Each recursion therefore shortens the list by at least two points, and the
            // recursion ends.
            if (munu.Count >= 1)
                return result.GetRange(1, result.Count - 2).Removeloopback();


            var t123 = from item in pnts
                       where item != pnts.First() && item != pnts.Last()
                       select item;


            if ( t123.Count() <= 2)
            {
                return result;
            }
            var lst_abcd_abc_bcd = t123.ToList().Lst_abcd_abc_bcd();

            List<XYZ> munu2 = new List<XYZ>();
            List<XYZ> munu3 = new List<XYZ>();

            for (int i = lst_abcd_abc_bcd.Count; i > 0; i--)
            {
                var item = lst_abcd_abc_bcd.ElementAt((i - 1));
                {
                    if (item.Count >= 4)
                    {
                        var unit = Autodesk.Revit.DB.Line.CreateBound(item.ElementAt(1), item.ElementAt(2));

                        // A middle segment parallel to both neighbours marks its end point,
                        // item[2], for removal.
                        if (unit.IsParallel(Line.CreateBound(item.ElementAt(0), item.ElementAt(1)))
                            && unit.IsParallel(Line.CreateBound(item.ElementAt(2), item.ElementAt(3))))
                        {
                            munu2.Add(item[1]);
                            munu3.Add(item[2]);
                        }
                    }
                }
            }
            if (munu2.Count >= 1)
            {
                foreach (var item in munu3)
                {
                    result.Remove(item);
                }

                return result.GetRange(1, result.Count - 2).Removeloopback();
            }

            return result;
        }


        /// <summary>
        /// En utilisant le Enumerable Grouping
        /// </summary>

        public static List<List<Autodesk.Revit.DB.XYZ>> GetConsecutiveTriplets(this List<Autodesk.Revit.DB.XYZ> pnts)
        {
            // The first point is skipped. The rest are grouped by their formatted string, and
            // GroupBy keeps groups in order of first occurrence, so later repeats are dropped
            // while the sequence order is kept.
            var lst_ab_bc = from pt in pnts.Skip(1)
                            group pt by (pt.PointTo());

            var lst_bc = from grp in lst_ab_bc
                         select grp.First();

            // Example: b, c, d, e give the windows (b,c,d), (c,d,e), (d,e) and (e). The last two
            // are shorter than three, which is why callers check Count.
            var lst_abc_ab_bc = lst_bc.Grouping_abc_ab_bc().ToList();

            var lstabcabbc = new List<List<Autodesk.Revit.DB.XYZ>>();
            foreach (var item in lst_abc_ab_bc)
            {
                lstabcabbc.Add(item.ToList());
            }

            return lstabcabbc;
        }
        /// <summary>
        /// En utilisant le Enumerable Grouping
        /// </summary>

        public static List<List<Autodesk.Revit.DB.XYZ>> Lst_abcd_abc_bcd(this List<Autodesk.Revit.DB.XYZ> pnts)
        {
            var lst_ab_bc = from pt in pnts.Skip(1)
                            group pt by (pt.PointTo());

            var lst_bc = from grp in lst_ab_bc
                         select grp.First();

            var lst_abc_ab_bc = Enumerable.Range(0, lst_bc.Count()).Select(i => lst_bc.Skip(i).Take(4)).ToList();

            var lstabcabbc = new List<List<Autodesk.Revit.DB.XYZ>>();
            foreach (var item in lst_abc_ab_bc)
            {
                lstabcabbc.Add(item.ToList());
            }

            return lstabcabbc;

        }

        /// <summary>
        /// Group the sequence into consecutive runs of up to three items.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Grouping_abc_ab_bc<T>(this IEnumerable<T> pnts)
        {
            var list = pnts.ToList();
            var groups = new List<IEnumerable<T>>();
            for (int i = 0; i < list.Count; i++)
            {
                // One window per item, so n items give n windows: 1, 2, 3, 4 give (1,2,3),
                // (2,3,4), (3,4) and (4).
                groups.Add(list.Skip(i).Take(3).ToList());
            }

            return groups;
        }

        /// <summary>
        /// En utilisant le Enumerable Grouping
        /// </summary>

        public static List<List<string>> GetConsecutiveTriplets(this List<string> pnts)
        {
            var lst_ab_bc = from pt in pnts.Skip(1)
                            group pt by (pt);

            var lst_bc = from grp in lst_ab_bc
                         select grp.First();

            var lst_abc_ab_bc = lst_bc.Grouping_abc_ab_bc().ToList();

            var lstabcabbc = new List<List<string>>();
            foreach (var item in lst_abc_ab_bc)
            {
                lstabcabbc.Add(item.ToList());
            }

            return lstabcabbc;
        }


        /// <summary>
        /// En utilisant le Enumerable Grouping
        /// </summary>

        public static List<List<string>> Lst_abcd_abc_bcd(this List<string> pnts)
        {
            var lst_ab_bc = from pt in pnts.Skip(1)
                            group pt by (pt.ToString());

            var lst_bc = from grp in lst_ab_bc
                         select grp.First();

            var lst_abc_ab_bc = lst_bc.Grouping_abc_ab_bc().ToList();

            var lstabcabbc = new List<List<string>>();
            foreach (var item in lst_abc_ab_bc)
            {
                lstabcabbc.Add(item.ToList());
            }

            return lstabcabbc;

        }

        public static List<List<string>> Lst_abcd_ab_cd(this List<string> pnts)
        {
            return null;

        }

        public static double GetVector3DAngle(this Autodesk.Revit.DB.XYZ vec1, Autodesk.Revit.DB.XYZ vec2)
        {
            // Coincident points give 0 here instead of atan2(0, 0) - 90, which is -90.
            if (vec1.IsAlmostEqualTo(vec2))
                return 0.0;

            // This is the direction from vec1 to vec2 in degrees, measured from the X axis and
            // shifted by -90, so +Y gives 0 and +X gives -90. Results fall in (-270, 90], and Z is
            // ignored.
            var angle = Math.Atan2((vec2.Y - vec1.Y), (vec2.X - vec1.X)) * (180.0 / Math.PI) - 90.0;

            return angle;
        }
        /// <summary>
        /// Fonction nous generez key('0000') de chaque element
        /// </summary>
        /// <param name="i">Call InternalId</param>
        /// <returns>Retourne une sequence precis</returns>
        public static string GetStringPrefix0FromInt(int i)
        {
            int clen = 0;
            var strNumber = new StringBuilder();
            string elId = "";
            var revitDoc = autodeskDocuments.Instance.ActiveUIDocument.Document;
            // Pads with zeros until the view id is ten characters long, then appends i. View id
            // 12345 and i = 7 give "12345000007". An id of ten or more digits gets no padding.
            while (clen < 10 - revitDoc.ActiveView.Id.IntegerValue.ToString().Length)
            {
                strNumber.Append("0");
                clen++;
            }

            elId = revitDoc.ActiveView.Id.IntegerValue.ToString() + strNumber.ToString() + i;
            return elId;
        }

        /// <summary>
        /// Calculate the angle between Vector3Ds in radians
        /// </summary>
        /// <param name="x1">x coordinator of the first Vector3D</param>
        /// <param name="y1">y coordinator of the first Vector3D</param>
        /// <param name="x2">x coordinator of the second Vector3D</param>
        /// <param name="y2">y coordinator of the second Vector3D</param>
        /// <returns>Returns the Angle between 2 Vector3Ds</returns>
        public static double GetAngle(double x1, double y1, double x2, double y2)
        {
            // Radians in (-pi, pi] of the vector from the second point to the first.
            return Math.Atan2(y1 - y2, x1 - x2);
        }

        /// <summary>
        /// Calculate the angle between Vector3Ds in radians
        /// </summary>
        /// <param name="x2">x coordinator of Vector3D</param>
        /// <param name="y2">y coordinator of Vector3D</param>
        /// <returns>Returns the Angle between north 0 and the vector</returns>
        public static double GetAngle(double x2, double y2)
        {
            var x1 = 0;
            var y1 = 1;
            // Measured from (x2, y2) toward the fixed point (0, 1). For (0, 0) this is atan2(1,
            // 0), which is pi/2.
            return Math.Atan2(y1 - y2, x1 - x2);
        }

        /// <summary>
        /// Transform x,y,z Coordinates with Link doc Origin ! Remember to make Link doc to
        /// change Origin at first instead of not using
        /// </summary>
        /// <param name="pnts">pointt</param>
        /// <param name="docLink">Trans for Link doc coordination </param>
        /// <returns>translated points</returns>
        public static List<XYZ> TransformTo(this List<XYZ> pnts, RevitLinkInstance docLink)
        {
            Autodesk.Revit.DB.Transform trans;

            if (docLink != null)
            {
                trans = docLink.GetTransform();
                // A null link returns the same list instance unchanged. Otherwise the result is a
                // new list of transformed points.
                pnts = pnts.ConvertAll(x => trans.OfPoint(x));
            }

            return pnts;

        }
        public static XYZ Middle(this ElementLink e)
        {
            GeometryElement geom = e.Geometry;
            foreach (GeometryObject obj in geom)
            {
                Solid solid = obj as Solid;
                if (solid == null)
                {
                    continue;
                }

                FaceArray faceArr = solid.Faces;
                foreach (Face f in faceArr)
                {
                    // Returns the first face of the first solid, evaluated at parameter (0, 0).
                    // With no solid face the result is (0, 0, 0).
                    return f.Evaluate(new UV(0, 0));
                }
            }

            return new XYZ();
        }

        /// <summary>
        /// Sort the list and remove duplicates, returning the <typeparamref name="IList<string>"/>.
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        public static IList<string> SortNoDuplicate(this IList<string> ar)
        {
            (ar as List<string>).Sort();
            // The casts require a List<string>; any other IList makes them null. Only the first
            // len entries survive the compaction below.
            int len = ar.Count - 1;
            if (len > 0)
            {
                int i = 0, j = 0;
                // Two-pointer compaction of the sorted list: i marks the last unique entry and j
                // scans ahead. Example: b, a, b sorts to a, b, b, then compacts to a, b with len
                // 2, and the trailing entry is removed below.
                while (j < len)
                {
                    j++;
                    if (String.Equals(ar[i], ar[j]) == false)
                    {
                        ar[++i] = ar[j];
                    }
                }

                len = ++i;
            }
            if (len == 0)
                len = 1;
            if (len <= 0)
                ar.Clear();
            else
                for (var s = (ar as List<string>).Count - 1; s >= 0; s--)
                    if (s > len - 1)
                        (ar as List<string>).Remove((ar as List<string>)[s]);
            return ar;
        }

        public static IList<Element> SortNoDuplicate(this IList<Element> lst)
        {
            // Keeps the first element for each id, in input order. No sorting takes place.
            var ar = lst.GroupBy(a => a.Id.IntegerValue).Select(g => g.First()).ToList();

            return ar;
        }

        public static List<Material> SortNoDuplicate(this List<Material> lst)
        {
            var ar = lst.GroupBy(a => a.Id.IntegerValue).Select(g => g.First()).ToList();

            return ar;
        }

        /// <summary>
        /// Remove duplicate ids and return the <typeparamref name="List<ElementId>"/>.
        /// </summary>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static List<ElementId> SortNoDuplicate(this List<ElementId> lst)
        {
            var ar = lst.GroupBy(a => a.IntegerValue).Select(g => g.First()).ToList();
            return ar;
        }

        public static List<string> SortNoDuplicateAndNull(this IList<string> ar)
        {
            // Nulls and empty strings are dropped into a new list, which SortNoDuplicate then
            // sorts and compacts in place. The caller's list is left unchanged, but it must be a
            // List<string>.
            ar = (ar as List<string>).Where(x => !String.IsNullOrEmpty(x)).ToList();
            ar.SortNoDuplicate();
            return ar as List<string>;
        }


        /// <summary>
        /// Enumerale method using <see cref="System.Linq.Enumerable.Distinct"/> and return the <typeparamref name="List<string>"/>.
        /// </summary>
        public static List<string> NoDuplicateAndNull(this IList<string> ar)
        {
            // Only nulls are dropped, so empty strings stay. Distinct keeps the first occurrence
            // of each value, in input order.
            var y = from x in ar where x != null select x;

             var u = from p in y select p;

            var praems = u.Distinct()
                                              .ToList();

            return praems;
        }

        /// <summary>
        /// Enumerale method using <see cref="System.Linq.Enumerable.Distinct"/> and return the <typeparamref name="List<string>"/>.
        /// </summary>

        public static List<string> NoEmpty(this List<string> ar)
        {
            // Only nulls and duplicates are removed; empty strings are kept.
            var y = from x in ar where x != null select x;

            var u = from p in y select p;

            var windoubleland = u.Distinct()
                                              .ToList();

            return windoubleland;
        }

        /// <summary>
        /// Enumerale method using <see cref="System.Linq.Enumerable.Distinct"/> and NoEmpty and return the min order sequence Asc Alphabet <typeparamref name="List<string>"/>.
        /// </summary>
        public static List<string> SortAscii(List<string> arr)
        {
            var str_arr = arr.NoEmpty()
                .OrderBy(x =>
                {
                    int i = 0;
                    return (int.TryParse(x, out i) ? (object)i : x.ToString());
                }, Comparer<object>.Create(CompareMixed)).ToList();


            return str_arr.Where(x => !(string.IsNullOrEmpty(x) || string.IsNullOrWhiteSpace(x))).OrderBy(x =>
            {
                int i = 0;
                return (int.TryParse(x, out i) ? (object)i : x.ToString());
            }, Comparer<object>.Create(CompareMixed)).ToList();
        }

        private static int CompareMixed(object a, object b)
        {
            if (a is int && b is int)
                return ((int)a).CompareTo((int)b);
            if (a is int)
                return -1;
            if (b is int)
                return 1;
            return String.Compare((string)a, (string)b);
        }


        static bool CompareHardCoded(object a, object b)
        {
            Decimal x;
            Decimal y;
            // Returns true unless both values are strings that parse as invariant-culture
            // decimals. In that case the result is x < y.
            if (Decimal.TryParse(a as string, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out x) &&
                Decimal.TryParse(b as string, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out y))
            {
                return x < y;
            }
            return true;
        }



        /// <summary>
        /// Remove duplicate points and return the <typeparamref name="List<XYZ>"/>.
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        public static List<XYZ> NoDuplicate(this IList<XYZ> ar)
        {
            var SortNoDupXYZ = new List<XYZ>();

            // Keeps the first of any points that are equal within 1e-9 on every axis. Order is
            // preserved, and the scan is quadratic.
            foreach (var p in ar)
            {
                bool found = false;
                foreach (var q in SortNoDupXYZ)
                {
                    if (IsEqual(p, q))
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                    SortNoDupXYZ.Add(p);
            }
            return SortNoDupXYZ;
        }

        /// <summary>
        /// Sort the points clockwise around their centre.
        /// </summary>
        public static void SortPointsClockwise(this List<XYZ> points)
        {
            if (points.Count < 2)
                return;

            XYZ center = new XYZ(points.Average(p => p.X), points.Average(p => p.Y), 0.0);
            // The centre is the mean of X and Y, and Z plays no part. Descending atan2 starts at
            // pi, on the negative X side, and runs clockwise. Points at the same angle have no
            // fixed order, because List.Sort is unstable.
            points.Sort((a, b) => Math.Atan2(b.Y - center.Y, b.X - center.X).CompareTo(Math.Atan2(a.Y - center.Y, a.X - center.X)));
        }

        /// <summary>
        /// Return the curves sorted by length, shortest first.
        /// </summary>
        public static List<Curve> Sort_Length(this List<Curve> Curves)
        {
            var sorted = Curves.ToList();
            sorted.Sort((a, b) => a.Length.CompareTo(b.Length));
            return sorted;
        }

        public static Curve Sort_Max(this List<Curve> Curves)
        {
            // Returns null for an empty list.
            return Curves.Sort_Length().LastOrDefault();
        }

        public static Curve Sort_Min(this List<Curve> Curves)
        {
            return Curves.Sort_Length().FirstOrDefault();
        }

        /// <summary>
        /// Return the elements sorted by the bottom of their bounding box.
        /// </summary>
        public static List<Element> Sort_Zcoord(this List<Element> elems)
        {
            var sorted = elems.ToList();
            sorted.Sort((a, b) =>
            {
                BoundingBoxXYZ bbA = a.get_BoundingBox(null);
                BoundingBoxXYZ bbB = b.get_BoundingBox(null);
                // Elements without a bounding box sort as if their bottom were at Z = 0.
                double zA = bbA != null ? bbA.Min.Z : 0.0;
                double zB = bbB != null ? bbB.Min.Z : 0.0;
                return zA.CompareTo(zB);
            });
            return sorted;
        }

        /// <summary>
        /// Sort the points counter-clockwise around their centre.
        /// </summary>
        public static void SortPointsCounterClockwise(List<XYZ> points)
        {
            if (points.Count < 2)
                return;

            XYZ center = new XYZ(points.Average(p => p.X), points.Average(p => p.Y), 0.0);
            // Ascending atan2 starts at -pi, on the negative X side, and runs counter-clockwise.
            points.Sort((a, b) => Math.Atan2(a.Y - center.Y, a.X - center.X).CompareTo(Math.Atan2(b.Y - center.Y, b.X - center.X)));
        }

        /// <summary>
        /// Enumerale method using <see cref="System.Linq.Enumerable.Distinct"/> and return the <typeparamref name="List<string>"/>.
        /// </summary>
        /// <param name="ar"></param>
        /// <param name="lsterase"></param>
        /// <returns></returns>

        public static List<string> ArraySortNoLstString(IList<string> ar, IList<string> lsterase)
        {
            var res = (ar as List<string>).Distinct().ToList();
            var resNull = res.Where(a => !String.IsNullOrEmpty(a)).ToList();
            // Distinct has already run, so removing each erase value once clears it completely.
            foreach (var item in lsterase.ToList())
                if (resNull.Contains(item))
                    resNull.Remove(item);
            return resNull;
        }

        /// <summary>
        /// Enumerale method using <see cref="System.Linq.Enumerable.Distinct"/> and return the <typeparamref name="List<int>"/>.
        /// </summary>
        /// <param name="ar"></param>

        public static List<int> ArraySortNoDuplicateAndNull(IList<int> ar)
        {
            var res = (ar as List<int>).Distinct().ToList();
            var resnull = res.Where(a => a != null).ToList();
            // Zero is removed as well as duplicates.
            resnull.RemoveAll(x => x == 0);
            return resnull;
        }

        /// <summary>
        /// Group the elements by the given names.
        /// </summary>
        /// <param name="lststr"></param>
        /// <param name="lstel"></param>
        /// <returns>IList<IList<Element>> </returns>
        public static IList<IList<Element>> Array2From1Element(
            IList<string> lststr, IList<Element> lstel)
        {
            var lst1 = new List<IList<Element>>();

            var lst4 = (lststr as List<string>).Distinct();


            // First list: for each distinct name, in order, the first element with that name.
            // Names with no matching element are skipped.
            lst1.Add(lst4.Where(x => (lstel.Where(y => y.Name == x).Count()) > 0).Select(x => lstel.Where(y => y.Name == x))
                .Select(a => a.FirstOrDefault()).ToList());
            var lst2 = new List<IList<Element>>();

            // The second list draws only on elements not picked above that have a non-empty name.
            var clst2 = (lstel as List<Element>).Except(lst1.SelectMany(g => g).ToList()).Distinct().ToList();
            var lst5 = clst2.Where(x => x.Name != null && x.Name != "").Select(u => u.Name);
            lst2.Add(lst5.Where(x => { return (clst2.Where(y => y.Name == x).Count()) > 0; }).Select(x => clst2.Where(y => y.Name == x)).Select(a => a.FirstOrDefault()).ToList());

            return lst1.Concat(lst2).ToList();
        }

        /// <summary>
        /// Group the elements by the names built from the given column numbers.
        /// </summary>

        public static IList<IList<Element>> Array2From1Element(
            IList<int> lststr, IList<Element> lstel)
        {
            // Column numbers become names through IntToChar, so 1 matches "a" and 28 matches "ab".
            var lststrr = lststr.Select(x => IntToChar(x)).ToList();
            return Array2From1Element(
            lststrr, lstel);
        }

        /// <summary>
        /// Group the strings by the given names.
        /// </summary>
        /// <param name="lststr"></param>
        /// <param name="lstel"></param>
        /// <returns>IList<IList<string>> </returns>



        public static IList<IList<string>> Array2From1Element(
           IList<string> lststr, IList<string> lstel)
        {
            var lst1 = new List<IList<string>>();

            var lst2 = new List<IList<string>>();
            return lst1.Concat(lst2).ToList();
        }
        /// <summary>
        /// Group the strings by the names built from the given column numbers.
        /// </summary>

        public static IList<IList<string>> Array2From1Element(
            IList<int> lststr, IList<string> lstel)
        {
            var lststrr = lststr.Select(x => IntToChar(x)).ToList();
            return Array2From1Element(
            lststrr, lstel);
        }

        /// <summary>
        /// Une methode en utilisant une comparaison afin que le <c>Revit<c> trië  <typeparamref name="List<Element>"/> dépend à la valeur du paramètre nommé. 
        /// </summary>
        public static IList<Element> SortElementFromParameter(IList<Element> lstel, String NameParameter)
        {			
			Comparison<Element> comparisonElem = new Comparison<Element>(delegate (Element a, Element b)
			{
				// The storage type of a decides the comparison. Both elements must carry the
				// parameter, since LookupParameter gives null for a missing one. Other storage
				// types sort by id.
				Parameter par_a = a.LookupParameter(NameParameter);
				Parameter par_b = b.LookupParameter(NameParameter);
				if (par_a.StorageType == StorageType.String)
				{
					return String.Compare(par_a.AsString(), par_b.AsString());
				}
				else if (par_a.StorageType == StorageType.Double)
				{
					return par_a.AsDouble().CompareTo(par_b.AsDouble());
				}
				else if (par_a.StorageType == StorageType.Integer)
				{
					return par_a.AsInteger().CompareTo(par_b.AsInteger());
				}
				else
				{
					return a.Id.CompareTo(b.Id);
				}
			});

			// Sorts a copy, so the caller's list keeps its order.
			var sorted = lstel.ToList();
			sorted.Sort(comparisonElem);
			lstel = sorted;
			
			return lstel;
        }
	}
}
