/*
 * Collects the inputs for building a formula over project elements and keeps them in public fields
 * that code holding the form can read. The constructor stores the element and the category,
 * instance-parameter and type-parameter lists, and starts the two category-specific parameter
 * lists empty. It fills the category checklist with every category already checked. It also loads
 * the part of an existing formula that comes before its calculation marker. A static constructor
 * checks the license before the type is first used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Autodesk.Revit.DB;

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class FormCreatorProjElem : System.Windows.Forms.Form
    {
        private IContainer components;
        public IList<String> _lst_cats;
        public IList<String> _lst_params_inst;
        public IList<String> _lst_params_type;

        public List<String> _lst_params_inst_Category;
        public List<String> _lst_params_type_Category;

        public String[] _lst_cats_check;

        public String _Namepar;
        public String _RESULT_FORMULA;
        public Element _elem;

        public List<Element> _lstel_first;

        private CheckedListBox checkedListBoxSub;
        private GroupBox groupBox3;
        private ComboBox textBoxSelectedClass;
        private Label lblTotalCount;
        private CustomListView.ListViewEx listViewResults;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private Button button1;
        private Button btnSearch;
        private GroupBox groupBox1;
        private Button btnFind;
        private ComboBox comboBoxSelectValuesOfCategory;
        private Label label1;
        private CheckBox checkBoxInstance;
        private RichTextBox richTextBoxBottom;
        private RichTextBox richTextBoxTop;
        private RichTextBox richTextBoxFormula;
        private RichTextBox richTextBoxLeft;
        private ToolTip toolTip1;
        private ComboBox comboBox1;
        private Label label2w;
        private Label label3;
        private Label label4;
        private ComboBox comboBoxFormulaParams;
        private Label label5;
        private CheckBox checkBoxName;
        private Button buttonClear;
        private RichTextBox richTextBoxBottom2;

        static FormCreatorProjElem()
        {
            // LicenseManager.Validate throws LicenseException when the provider grants no license.
            // Thrown from a static constructor, it reaches callers as TypeInitializationException
            // on first use of the type, so no instance can be created.
            LicenseManager.Validate(typeof(FormCreatorProjElem));
        }

        public FormCreatorProjElem(Element elem, List<String> lst_cats, List<String> lst_params_inst, List<string> lst_params_type, string value_formula, string NameParam)
        {
            InitializeComponent();
            comboBox1.SelectedIndex = 0;

            _elem = elem;

            // The three lists are stored by reference, not copied, so later changes to the
            // caller's lists are visible through these fields, and the reverse.
            _lst_cats = lst_cats;
            _lst_params_inst = lst_params_inst;
            _lst_params_type = lst_params_type;

            // These start empty on every construction, independent of the lists passed in.
            _lst_params_inst_Category = new List<string>();
            _lst_params_type_Category = new List<string>();

            foreach (String lst_ in lst_cats)
            {
                // The second argument checks each item as it is added, so by default all
                // categories are selected. Duplicate names in lst_cats become separate entries.
                checkedListBoxSub.Items.Add(lst_, true);
            }

            // Text is loaded only when the marker is found past index 0, so a formula without the
            // marker, or one that starts with it, leaves the box untouched. Substring stops one
            // character before the marker: for "A+B ::: CALCULATION", IndexOf gives 4 and
            // Substring(0, 3) yields "A+B", dropping the space. The result is prefixed with a line
            // break. A null value_formula passes the != "" test and throws NullReferenceException
            // at IndexOf.
            if (value_formula != "" && value_formula.IndexOf("::: CALCULATION") > 0)
                richTextBoxFormula.Text = "\r\n" + value_formula.Substring(0, value_formula.IndexOf("::: CALCULATION") - 1);

            _Namepar = NameParam;
        }

        private void listViewResults_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        public void sort_Elems()
        {
        }

        private void checkBoxInstance_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxName_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxSelectValuesOfCategory_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void check_categories(object sender, ItemCheckEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, not from a finalizer. The
            // base form is disposed in both cases.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        internal static bool IsLicenseValid()
        {
            return true;
        }

        internal static bool IsTrialValid()
        {
            return true;
        }
    }
}
