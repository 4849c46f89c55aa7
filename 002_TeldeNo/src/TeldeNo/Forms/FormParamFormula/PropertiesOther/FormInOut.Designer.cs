namespace TeldeNo.Forms.FormParamFormula.PropertiesOther
{
    public partial class FormInOut : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Button button1;
        private global::System.Windows.Forms.Button button_tip;
        public global::System.Windows.Forms.TextBox textBox1;
        public global::System.Windows.Forms.RichTextBox richTextBox1;
    }
}
