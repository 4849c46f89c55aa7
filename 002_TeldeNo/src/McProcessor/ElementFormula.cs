/*
 * Holds a formula's settings and results for Revit elements as plain mutable properties: flags,
 * category lists, parameter arrays, condition lists and three result strings. No property checks
 * or derives from another, so each getter returns exactly what was last set. List and array
 * properties stay null until a caller assigns them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace McProcessor
{
	public class ElementFormula
	{
		/// <summary>
		/// Backing store for Get_Res_INT_no_IF_y; nothing else in the class reads or writes it.
		/// </summary>
		private string resIntNoIf;

		private string resFormulaIfSolid;

		private string resNoIntNoIf;

		public string FORMULA { get; set; }

		public bool IS_EXCLUDE { get; set; }

		public bool IS_MANY_CALC { get; set; }

		public bool Is_INT { get; set; }

		public bool Is_INT_or_IF { get; set; }

		public bool Is_IF { get; set; }

		public bool Is_DBL_0 { get; set; }

		/// <summary>
		/// Enum defaults to its zero value until set.
		/// </summary>
		public Mc_Enum.TYPE_MODLINK TYPE_MODLINK { get; set; }

		public bool Modeficator_To_All { get; set; }

		public string default_result { get; set; }

		public string if_par2 { get; set; }

		public string if_par1 { get; set; }

		public string if_par1_No_Collector { get; set; }

		public string if_par2_No_Collector { get; set; }

		public string rav_No_Collector { get; set; }

		/// <summary>
		/// Starts at 0 until assigned.
		/// </summary>
		public int SpatialPntsCount { get; set; }

		public string SpatialPntsLength { get; set; }

		public string SpatialPntZ { get; set; }

		public bool SpatialConstruction { get; set; }

		public string RavText { get; set; }

		public List<string> parstring_if { get; set; }

		public List<string> parstring_if2 { get; set; }

		public List<string> parstring_ifContains { get; set; }

		public Mc_Enum.TYPE_FORMULA_RESULT TYPE_FORMULA_RESULT { get; set; }

		public Mc_Enum.TYPE_FORMULA TYPE_FORMULA { get; set; }

		public Mc_Enum.TYPE_INTERSECT TYPE_INTERSECT { get; set; }

		public string NameParam_If { get; set; }

		public string[] CATEGORIES { get; set; }

		public string CATEGORIES_Str { get; set; }

		/// <summary>
		/// Typed Revit categories, unlike the string forms in CATEGORIES and CATEGORIES_Str; none
		/// of the three is filled from the others.
		/// </summary>
		public List<BuiltInCategory> LST_CATEGORIES_BUILT { get; set; }

		/// <summary>
		/// Each entry is a whole string array, so one element of the list can carry several values.
		/// </summary>
		public List<string[]> LST_VALUE_IF { get; set; }

		public string[] LST_PARAMS { get; set; }

		/// <summary>
		/// Also settable despite the Get_ prefix; it only passes values to and from resIntNoIf.
		/// </summary>
		public string Get_Res_INT_no_IF_y
		{
			get
			{
				return resIntNoIf;
			}
			set
			{
				resIntNoIf = value;
			}
		}

		public string Get_Res_FormulaIF_Solid
		{
			get
			{
				return resFormulaIfSolid;
			}
			set
			{
				resFormulaIfSolid = value;
			}
		}

		/// <summary>
		/// Passes values to and from resNoIntNoIf with no other logic.
		/// </summary>
		public string Get_Res_no_INT_no_IF_y
		{
			get
			{
				return resNoIntNoIf;
			}
			set
			{
				resNoIntNoIf = value;
			}
		}

		public string Math_Res_INT_no_IF_y(string formulaCold)
		{
			return null;
		}

		public string Math_Res_no_INT_no_IF_y(string formulaCold)
		{
			return null;
		}

		public string Math_FormulaIF_Solid(string formulaCold)
		{
			return null;
		}

		public ElementFormula(string formulaCold, Element elem)
		{
		}
	}
}
