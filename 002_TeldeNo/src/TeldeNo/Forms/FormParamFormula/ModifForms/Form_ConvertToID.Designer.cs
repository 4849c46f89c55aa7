namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public partial class Form_ConvertToID : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Button button1;
        public global::System.Windows.Forms.ComboBox comboBox1;
        private global::System.Windows.Forms.Label label4;
        public global::System.Windows.Forms.ComboBox comboBox2;
    }
}
