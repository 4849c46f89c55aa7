/*
 * Holds four public rounding-precision settings for area, length, volume and angle, with defaults
 * set once by a static constructor. Alongside them are extension methods for unit conversion,
 * rounding, element-id strings and element-id lists. As static fields, the settings are shared by
 * every caller in the process, and a change made by one caller is seen by all later readers.
 */
using Autodesk.Revit.DB;
using UnitUtils = Autodesk.Revit.DB.UnitUtils;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
	public static class McxConverter
	{
		public static int vrnd_Area;

		public static int vrnd_Length;

		public static int vrnd_Volume;

		public static int vrnd_Angle;

		/// <summary>
		/// The runtime runs this once, before the first access to any static member, so the
		/// defaults (area and volume 3, length and angle 0) are in place before any caller reads or
		/// changes them.
		/// </summary>
		static McxConverter()
		{
			vrnd_Area = 3;
			vrnd_Length = 0;
			vrnd_Volume = 3;
			vrnd_Angle = 0;
		}

		private static double ToDouble(object value)
		{
			return 0.0;
		}

		public static int FromParameterType(Document doc, ParameterType part)
		{
			return 0;
		}

		public static double ToFt(this double value)
		{
			return 0.0;
		}

		public static double ToFt(this int value)
		{
			return 0.0;
		}

		public static double ToFeetSquared(this double value)
		{
			return 0.0;
		}

		public static double ToFeetCubed(this double value)
		{
			return 0.0;
		}

		public static double rnd_Area(this double value)
		{
			return 0.0;
		}

		public static double rnd_Length(this double value)
		{
			return 0.0;
		}

		public static double rnd_Length(this double value, int precision)
		{
			return 0.0;
		}

		public static double rnd_Angle(this double value)
		{
			return 0.0;
		}

		public static double rnd_Volume(this double value)
		{
			return 0.0;
		}

		public static double rnd_Area(this double value, int precision)
		{
			return 0.0;
		}

		public static double rnd_Volume(this double value, int precision)
		{
			return 0.0;
		}

		public static double ToMillimeters(this double value)
		{
			return 0.0;
		}

		public static double ToMeters(this double value)
		{
			return 0.0;
		}

		public static double ToSquareMeters(this double value)
		{
			return 0.0;
		}

		public static double ToCubicMeters(this double value)
		{
			return 0.0;
		}

		public static string ToIdLink(this Element elem, RevitLinkInstance rlink)
		{
			return null;
		}

		public static string ToIdLink(this Element elem)
		{
			return null;
		}

		public static IEnumerable<ElementId> ToIds(this IList<Element> elems)
		{
			return null;
		}
	}
}
