namespace TeldeNo.Forms.FormParamFormula
{
    public partial class Form_Modificator_CellKey : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.Button button1;
        private global::System.Windows.Forms.Button button_add_param;
        public global::System.Windows.Forms.ComboBox comboBox1;
        public global::System.Windows.Forms.ComboBox comboBox2;
        public global::System.Windows.Forms.ComboBox comboBox3;
        public global::System.Windows.Forms.ComboBox comboBox4;
        private global::System.Windows.Forms.Button button_select_column;
    }
}
