using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula
{
    partial class Form_Assembly
    {
        private System.Windows.Forms.Button index_lv_up;
        private System.Windows.Forms.Button index_lv_down;
        private GroupBox groupBox3;
        private Button button_Check;
        private Button button2;
        private Button button4;
        public System.Windows.Forms.ListView fg_lv_modificators;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        ///<summary>
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private ColumnHeader columnHeader3;
        public string modificators;

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
