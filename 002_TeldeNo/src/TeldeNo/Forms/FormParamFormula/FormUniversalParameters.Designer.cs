using System;

namespace TeldeNo.Forms.FormParamFormula
{
    partial class FormUniversalParameters
    {
        ///<summary>
        /// Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_CPX_GROUP;
        private System.Windows.Forms.CheckBox checkBox_CPY_GROUP;
        private System.Windows.Forms.CheckBox checkBox_CPZ_GROUP;
        private System.Windows.Forms.CheckBox checkBox_IS_PUBLIC;
        private System.Windows.Forms.CheckBox checkBox_CPX_FORMAT;
        private System.Windows.Forms.CheckBox checkBox_CPY_FORMAT;
        private System.Windows.Forms.CheckBox checkBox_CPZ_FORMAT;
        private System.Windows.Forms.CheckBox checkBox_IS_INSTANCE;
        private System.Windows.Forms.CheckBox checkBox_CPX_DEFAULT;
        private System.Windows.Forms.CheckBox checkBox_CPY_DEFAULT;
        private System.Windows.Forms.CheckBox checkBox_CPZ_DEFAULT;
        private System.Windows.Forms.CheckBox checkBox_TRVisible;
        private System.Windows.Forms.CheckBox checkBox_HSVisible;
        private System.Windows.Forms.CheckBox checkBox_CommentVisible;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox textBoxX;
        public System.Windows.Forms.TextBox textBoxM;
        public System.Windows.Forms.TextBox tb_Russian;
        public System.Windows.Forms.TextBox tb_English_USA;
        public System.Windows.Forms.TextBox tb_German;
        public System.Windows.Forms.TextBox tb_French;
        public System.Windows.Forms.TextBox tb_Czech;
        public System.Windows.Forms.TextBox tb_Polish;
        public System.Windows.Forms.TextBox tb_Hungarian;
        public System.Windows.Forms.TextBox tb_Dutch;
        public System.Windows.Forms.TextBox tb_Italian;
        public System.Windows.Forms.TextBox tb_Spanish;
        public System.Windows.Forms.TextBox tb_Japanese;
        public System.Windows.Forms.TextBox tb_Korean;
        public System.Windows.Forms.TextBox tb_Brazilian_Portuguese;
        public System.Windows.Forms.TextBox tb_Chinese_Simplified;
        public System.Windows.Forms.TextBox tb_Chinese_Traditional;
        public System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button button_Math;
        private System.Windows.Forms.Button button_If;
        private System.Windows.Forms.Button button_Abs;
        private System.Windows.Forms.Button button_Cen;
        private System.Windows.Forms.Button button_Apost;
        private System.Windows.Forms.Button button_ParamInt;
        private System.Windows.Forms.Button button_Round;
        private System.Windows.Forms.Button button_Array;
        private System.Windows.Forms.Button button_Letter;
        private System.Windows.Forms.Button button_X;
        private System.Windows.Forms.Button button_Pi;
        private System.Windows.Forms.Button button_Temp;
        private System.Windows.Forms.Button button_DecimSep;
        private System.Windows.Forms.Button button_RE1;
        private System.Windows.Forms.Button button_RE2;
        private System.Windows.Forms.Button button2;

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

        #region Windows Form Designer generated code

        ///<summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
        }

        #endregion

        private void checkBox_CPX_GROUP_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CPY_GROUP_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CPZ_GROUP_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_IS_PUBLIC_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CPX_FORMAT_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CPY_FORMAT_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CPZ_FORMAT_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_IS_INSTANCE_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CPX_DEFAULT_CheckedChanged(object a, EventArgs b)
        {
        }

        private void button_Math_Click(object a, EventArgs b)
        {
        }

        private void checkBox_CPY_DEFAULT_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CPZ_DEFAULT_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_TRVisible_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_HSVisible_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox_CommentVisible_CheckedChanged(object a, EventArgs b)
        {
        }

        private void checkBox15_CheckedChanged(object a, EventArgs b)
        {
        }

        private void button_Cen_Click(object a, EventArgs b)
        {
        }

        private void button_ParamInt_Click(object a, EventArgs b)
        {
        }

        private void button_Abs_Click(object a, EventArgs b)
        {
        }

        private void button_If_Click(object a, EventArgs b)
        {
        }

        private void checkBox16_CheckedChanged(object a, EventArgs b)
        {
        }

        private void button2_Click(object a, EventArgs b)
        {
        }

        private void button_Round_Click(object a, EventArgs b)
        {
        }

        private void button_Array_Click(object a, EventArgs b)
        {
        }

        private void button1_Click(object a, EventArgs b)
        {
        }

        private void richTextBox1_TextChanged(object a, EventArgs b)
        {
        }

        private void textBoxX_TextChanged(object a, EventArgs b)
        {
        }

        private void textBoxM_TextChanged(object a, EventArgs b)
        {
        }

        private void button_Letter_Click(object a, EventArgs b)
        {
        }

        private void button_X_Click(object a, EventArgs b)
        {
        }

        private void button_Pi_Click(object a, EventArgs b)
        {
        }

        private void button_Temp_Click(object a, EventArgs b)
        {
        }

        private void button_RE_Click(object a, EventArgs b)
        {
        }
    }
}
