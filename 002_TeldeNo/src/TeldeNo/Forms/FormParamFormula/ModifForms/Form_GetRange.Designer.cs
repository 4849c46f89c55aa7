using TeldeNo.Forms;
using System.Linq;
namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class Form_GetRange : System.Windows.Forms.Form
    {
        #region variables
        private Autodesk.Revit.DB.Element _element;
        private System.Collections.Generic.List<string> _list_param_inst;
        private System.Collections.Generic.List<string> _list_param_type;
        #endregion

        #region elements
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        public System.Windows.Forms.RichTextBox richTextBox1;
        public System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.Button button4;
        #endregion

        public Form_GetRange(Autodesk.Revit.DB.Element elem, System.Collections.Generic.List<string> lst_params_inst, System.Collections.Generic.List<string> lst_params_type)
        {
            this._element = elem;
            this._list_param_inst = lst_params_inst;
            this._list_param_type = lst_params_type;

            InitializeComponent();
        }

        private void button1_Click(object sender, System.EventArgs e) 
        {
            
        }


        private void button2_Click(object sender, System.EventArgs e) 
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
