using TeldeNo.Forms;
namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class FormInvokeValue : System.Windows.Forms.Form
    {
        #region variables
        private Autodesk.Revit.DB.Element _element;
        public string Value;
        #endregion

        #region elements
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public CustomListView.ListViewEx listViewMain;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader_Names;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader_Pars_Names;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_SelectAll;
        #endregion

        public FormInvokeValue(string Namepar,System.Collections.Generic.List<string> Names,System.Collections.Generic.List<string> Pars_Names, System.Collections.Generic.List<string> Comments ,Autodesk.Revit.DB.Element elem)
        {
            this._element = elem;
            InitializeComponent();
        }

        private void button1_Click(object sender, System.EventArgs e) 
        {
            
        }

        private void listViewMain_ColumnWidthChanged(object sender, System.EventArgs e) 
        {
        }

        private void button_SelectAll_Click(object sender, System.EventArgs e) 
        {
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify 
        // the contents of this method with the code editor.
        private void InitializeComponent() {

        }
        #endregion
    }
}
