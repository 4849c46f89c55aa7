namespace TeldeNo.Forms.FormParamFormula.PropertiesOther
{
    public partial class FormOutParam : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Button button1;
        public global::System.Windows.Forms.RichTextBox richTextBox1;
        public global::System.Windows.Forms.ComboBox comboBox1;
        private global::System.Windows.Forms.Button button_tip;
    }
}
