using TeldeNo.Forms;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Linq;

namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class Form_SetGlobalParameter : System.Windows.Forms.Form
    {
        #region variables
        private Autodesk.Revit.DB.Element _element;
        private System.Collections.Generic.List<string> _list_param_inst;
        private System.Collections.Generic.List<string> _list_param_type;
        public string _par = null;
        public string _par_global = null;
        #endregion

        #region elements
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_VerifyParameter;
        private System.Windows.Forms.Button button_ApplyParameter;
        public System.Windows.Forms.RichTextBox richTextBox1;
        public System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Button button_VerifyParameter_global;
        private System.Windows.Forms.Button button_ApplyParameter_global;
        #endregion

        public Form_SetGlobalParameter(Autodesk.Revit.DB.Element elem, System.Collections.Generic.List<string> lst_params_inst, System.Collections.Generic.List<string> lst_params_type,string par, string par_global) 
        {
            this._element = elem;
            this._list_param_inst = lst_params_inst;
            this._list_param_type = lst_params_type;
            this._par = par;
            this._par_global = par_global;
            InitializeComponent();

        
        }

        private void button_VerifyParameter_Click(object sender, System.EventArgs e) 
        {
        }

        private void button_ApplyParameter_Click(object sender, System.EventArgs e) 
        {

        }


        private void richTextBox1_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) 
        {
            
        }


        private void richTextBox2_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e) 
        {
            
        }

        private void richTextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (this.richTextBox1.Text.Contains('\n') || this.richTextBox1.Text.Contains('\r'))
            {
                this.richTextBox1.Text = this.richTextBox1.Text.Replace("\n", "").Replace("\r", "");
                this.richTextBox1.Select(this.richTextBox1.Text.Length, 0);
            }
            
        }

        private void richTextBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
        {

        }

        private void richTextBox2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        void richTextBox2_SelectionChanged(object sender, System.EventArgs e)
        {
        }

        private void richTextBox2_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void button_ApplyParameter_global_Click(object sender, System.EventArgs e)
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
        private void InitializeComponent() 
        {

        }
        #endregion
    }
}
