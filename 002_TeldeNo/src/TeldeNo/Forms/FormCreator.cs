/*
 * Declares a Windows Forms dialog with the same public category, parameter, element and result
 * fields as FormBOX, minus the formula-list, double-only and formula-text members. Its constructor
 * receives an element, category and parameter name lists, and formula strings. It builds the
 * controls by calling InitializeComponent.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    public partial class FormCreator : System.Windows.Forms.Form
    {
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

        public FormCreator(Element elem, List<string> lst_cats, List<string> lst_params_inst, List<string> lst_params_type, string value_formula, string nameParam_Formula)
        {
            InitializeComponent();
        }



    }
}
