/*
 * Nests the McProcessor enums inside Mc_Enum, so callers write them as Mc_Enum.TYPE_FORMULA and so
 * on; the class holds no state.
 */
using System;
using System.ComponentModel;
using System.Management.Instrumentation;
using System.Runtime.CompilerServices;

namespace McProcessor
{
	public class Mc_Enum
	{
		public enum TYPE_FORMULA
		{
			Formula,
			ElseIf,
			Int_If
		}

		public enum TYPE_INTERSECT
		{
			/// <summary>
			/// NULL is member zero, so an unassigned TYPE_INTERSECT field reads as NULL.
			/// </summary>
			NULL,
			INT_SOLID,
			INT_BOX,
			INT_PNT,
			GET_HOST,
			GET_SUBCOMPONENT,
			SUB_ELEM,
			INT_RAY,
			INT_FACE,
			GET_CONNECT,
			INT_PTS_SPATIAL,
			INT_CUBE,
			INT_GEO
		}

		public enum TYPE_FORMULA_RESULT
		{
			STR,
			DBL,
			COUNT
		}

		/// <summary>
		/// Members take the implicit values 0 to 24 in listed order, so inserting one shifts every
		/// later number.
		/// </summary>
		public enum TYPE_GEOMETRY_ELEMENT
		{
			UT_Value,
			XYZ,
			Curve,
			CurveLoop,
			OutLine,
			Face,
			Solid,
			Element,
			CompoundStructureLayer,
			Document,
			Connector,
			Category,
			Other,
			Mc_Class,
			Mc_Object,
			GeometryInstance,
			GeometryObject,
			Reference,
			Mesh,
			Edge,
			UParameter,
			BuiltInCategory,
			Object,
			BoundingBoxXYZ,
			Mc_BlockCode
		}

		public enum TYPE_MODLINK
		{
			Model,
			Link,
			ModelLink
		}

		public Mc_Enum()
		{
		}
	}
}
