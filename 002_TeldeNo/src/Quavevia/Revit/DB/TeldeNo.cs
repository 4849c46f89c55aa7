using System;
using System.Collections.Generic;

using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

using kf = Autodesk.Revit.DB.ForgeTypeId;
using sd = System.Drawing;
using sw = System.Windows;
using swc = System.Windows.Controls;
using swm = System.Windows.Media;

namespace Quavevia.Revit.DB
{
	/// <summary>
	///	Набор констант
	/// </summary>
	public class McConstant
	{
		/// <summary>
		/// Each angle is in radians and is computed at compile time, so every use gets the same
		/// double. For example, Rad45 is about 0.785398 and Rad360 is about 6.283185.
		/// </summary>
		public const double Rad0 = 0.0; // 0 degrees
		public const double Rad45 = Math.PI / 4.0; // 45 degrees
		public const double Rad90 = Math.PI / 2.0; // 90 degrees
		public const double Rad135 = 3.0 * Math.PI / 4; // 135 degrees
		public const double Rad180 = Math.PI; // 180 degrees
		public const double Rad225 = 5.0 * Math.PI / 4; // 225 degrees
		public const double Rad270 = 3.0 * Math.PI / 2; // 270 degrees
		public const double Rad315 = 7.0 * Math.PI / 4; // 315 degrees
		public const double Rad360 = Math.PI * 2.0; // 360 degrees

		/// <summary>
		/// These separators are mutable static fields, not constants. Reassigning one at runtime
		/// changes it for every later caller in the process.
		/// </summary>
		public static char Rvt_Separator = ',';
		/// <summary>
		/// This differs from the two comma separators, so a single point string and a comma-joined
		/// list use different delimiters.
		/// </summary>
		public static char XYZ_Separator = ';';
		public static char Win_Separator = ',';

		/// <summary>
		/// This is the literal four-letter text "null", not a null reference.
		/// </summary>
		public const string Null = "null";
		/// <summary>
		/// This is the exact international foot. For example, 10 ft * 0.3048 = 3.048 m. To go from
		/// metres to feet, divide by this value.
		/// </summary>
		public const double METERS_IN_FEET = 0.3048;
		public const string EmptyValue = "";
		public const string EmptyParameter = "";
		public const string EmptyGroup = "";


		/// <summary>
		/// This is a mutable static default that every reader shares. Anything that sets it affects
		/// the whole process from then on.
		/// </summary>
		public static LanguageType RevitLanguage = LanguageType.English_USA;
	}
	/// <summary>
	/// XYZ helper class
	/// </summary>
	public static class McxMath
	{
		/// <summary>
		/// These repeat the McConstant angles in radians. This class has no 225 or 315 entries, so
		/// those two come only from McConstant.
		/// </summary>
		public const double kRad0 = 0.0; // 0 grad
		public const double kRad45 = Math.PI / 4; // 45 grad
		public const double kRad90 = Math.PI / 2; // 90 grad
		public const double kRad135 = (3 * Math.PI) / 4; // 135 grad
		public const double kRad180 = Math.PI; // 180 grad
		public const double kRad270 = (3 * Math.PI) / 2; // 270 grad
		public const double kRad360 = (Math.PI * 2); // 360 grad
		/// <summary>
		/// The value is in Revit internal units, which are feet. 1e-09 ft is about 3.05e-10 m.
		/// </summary>
		private const double Eps_ = 1e-09; // in 'feets'

		public static bool IsTop(XYZ v)
		{
			return true;
		}

		public static bool IsBottom(XYZ v)
		{
			return true;
		}

		public static string Join(this List<string> lst, string separator)
		{
			return default;
		}

		public static string Join(this IList<string> lst, string separator)
		{
			return default;
		}

		public static XYZ SetZ(this XYZ pnt, double z)
		{
			return default;
		}

		public static XYZ SetZp(this XYZ pnt, double z)
		{
			return default;
		}

		public static double GetAngle(double x1, double y1, double x2, double y2)
		{
			return default;
		}

		public static double GetAngle(double x2, double y2)
		{
			return default;
		}

		public static XYZ GetVector(this Line line)
		{
			return default;
		}

		public static XYZ GetVector(this Curve line)
		{
			return default;
		}

		public static string JoinList(this IEnumerable<string> lst)
		{
			return default;
		}

		public static string JoinList(this IEnumerable<string> lst, string separator)
		{
			return default;
		}

		public static string JoinList(this IEnumerable<Element> lst, string separator)
		{
			return default;
		}

		public static string JoinList(this IEnumerable<McElement> lst, string separator)
		{
			return default;
		}

		public static string JoinSubList(this IEnumerable<string> lst)
		{
			return default;
		}


		/// <summary>
		/// В радианах
		/// </summary>
		public static double GetAngle(this XYZ pt1, XYZ pt2)
		{
			return default;
		}

		/// <summary>
		/// Округление
		/// </summary>
		public static decimal RoundCust(this double valued, double custd)
		{
			return default;
		}

		/// <summary>
		/// Проверяет, находятся ли два значения на расстоянии не большем, чем epsilon
		/// </summary>
		public static bool IsEquals(this double value1, double value2, double epsilon)
		{
			return true;
		}

		/// <summary>
		/// Точка в строку
		/// </summary>
		public static string PointTo(this XYZ p)
		{
			return default;
		}

		/// <summary>
		/// Точка в строку
		/// </summary>
		public static string PointTo(this XYZ p, char separator)
		{
			return default;
		}

		/// <summary>
		/// Вернуть строку - координаты точки через разделитель
		/// </summary>
		/// <param name="p">Точка</param>
		/// <param name="separator">Разделитель координат</param>
		/// <param name="precision">Кол-во знаков</param>
		public static string PointTo(this XYZ p, char separator, int precision)
		{
			return default;
		}

		public static string ToCommaString(this double val)
		{
			return default;
		}

		public static string ToCommaString(this decimal val)
		{
			return default;
		}

		public static double Eps
		{
			get
			{
				return default;
			}
		}


		public static double MinLineLength
		{
			get
			{
				return default;
			}
		}

		/// <summary>
		/// Допуск расстояния точки до 
		/// плоскости
		/// </summary>
		public static double TolPointOnPlane
		{
			get
			{
				return default;
			}
		}


		/// <summary>
		/// Equality comparison.
		/// </summary>
		public static bool IsZero(double a, double tolerance)
		{
			return true;
		}
		/// <summary>
		/// Equality comparison.
		/// </summary>
		public static bool IsZero(double a)
		{
			return true;
		}

		public static bool IsEqual(double a, double b)
		{
			return true;
		}

		public static int Compare(double a, double b)
		{
			return default;
		}

		/// <summary>
		/// Equality comparison.
		/// </summary>
		public static int Compare(this XYZ p, XYZ q)
		{
			return default;
		}

		/// <summary>
		/// Equality comparison.
		/// </summary>
		public static bool IsEqual(this XYZ p, XYZ q)
		{
			return true;
		}

		/// <summary>
		/// Check whether two vectors are perpendicular to within TOL.
		/// </summary>
		public static bool IsPerpendicular(this XYZ v, XYZ w)
		{
			return true;
		}

		/// <summary>
		/// Check whether two lines are parallel or antiparallel
		/// to within TOL.
		/// </summary>
		public static bool IsParallel(this XYZ p, XYZ q)
		{
			return true;
		}

		/// <summary>
		/// Check whether a line is horizontal to within Eps.
		/// </summary>
		public static bool IsHorizontal(this XYZ v)
		{
			return true;
		}

		/// <summary>
		/// Check whether a line is horizontal to within a tolerance.
		/// </summary>
		public static bool IsHorizontal(this XYZ v, double tolerance)
		{
			return true;
		}

		/// <summary>
		/// Check whether a line is vertical to within Eps.
		/// </summary>
		public static bool IsVertical(this XYZ v)
		{
			return true;
		}

		/// <summary>
		/// Check whether a line is vertical to within a tolerance.
		/// </summary>
		public static bool IsVertical(this XYZ v, double tolerance)
		{
			return true;
		}

		/// <summary>
		/// The one-argument overload takes no separator, unlike the overload below.
		/// </summary>
		public static List<string> ToListText(this string str_lst)
		{
			return default;
		}

		public static List<string> ToListText(this string str_lst, string separator)
		{
			return default;
		}

		/// <summary>
		/// For reference, one radian is 180/pi, about 57.2958 degrees, so McConstant.Rad90
		/// corresponds to 90 degrees.
		/// </summary>
		public static double RadiansToDegrees(this double rads)
		{
			return default;
		}

		public static double DegreesToRadians(this double degrees)
		{
			return default;
		}

	}
}
