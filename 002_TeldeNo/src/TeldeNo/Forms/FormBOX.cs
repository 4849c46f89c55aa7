/*
 * Declares a Windows Forms dialog built on Revit API types. It exposes public lists of category
 * and parameter names, a Revit Element, a list of elements and a result formula string. Its
 * constructor calls InitializeComponent, the designer-generated method that builds the form's
 * controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace TeldeNo.Forms
{
	public partial class FormBOX : System.Windows.Forms.Form
	{
		/// <summary>
		/// These are public fields, so calling code can read or assign them directly on the form
		/// instance.
		/// </summary>
		public IList<string> _lst_cats;
		public IList<string> _lst_params_inst;
		public IList<string> _lst_params_type;
		public List<string> _lst_params_inst_Category;
		public List<string> _lst_params_type_Category;
		public string[] _lst_cats_check;
		public string _Namepar;
		public string _RESULT_FORMULA;
		public Element _elem;
		public List<Element> _lstel_first;
		public string _FormulaList0;
		public bool _OnlyDBL;
		private string _formulaText;

		public FormBOX(Element elem, List<string> lst_cats, bool isValInst, List<string> lst_params_inst, List<string> lst_params_type, string value_formula, string isCreateInst, string nameParam_Formula, bool OnlyDBL)
		{
			InitializeComponent();
		}
	}
}
