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
    
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.label1 = new global::System.Windows.Forms.Label { Name = "label1", AutoSize = true, Location = new global::System.Drawing.Point(12, 9), Text = "Спецификация / столбец-ключ" };
            this.comboBox1 = new global::System.Windows.Forms.ComboBox { Name = "comboBox1", Location = new global::System.Drawing.Point(12, 28), Width = 260 };
            this.button_select_column = new global::System.Windows.Forms.Button { Name = "button_select_column", Text = "...", Location = new global::System.Drawing.Point(278, 27), Width = 30 };
            this.label2 = new global::System.Windows.Forms.Label { Name = "label2", AutoSize = true, Location = new global::System.Drawing.Point(12, 58), Text = "Значения" };
            this.comboBox2 = new global::System.Windows.Forms.ComboBox { Name = "comboBox2", Location = new global::System.Drawing.Point(12, 77), Width = 296 };
            this.label3 = new global::System.Windows.Forms.Label { Name = "label3", AutoSize = true, Location = new global::System.Drawing.Point(12, 107), Text = "Параметр" };
            this.comboBox3 = new global::System.Windows.Forms.ComboBox { Name = "comboBox3", Location = new global::System.Drawing.Point(12, 126), Width = 260 };
            this.comboBox3.Items.AddRange((this._lst_params_inst ?? new global::System.Collections.Generic.List<string>()).ToArray());
            this.comboBox3.Items.AddRange((this._lst_params_type ?? new global::System.Collections.Generic.List<string>()).ToArray());
            this.button_add_param = new global::System.Windows.Forms.Button { Name = "button_add_param", Text = "+", Location = new global::System.Drawing.Point(278, 125), Width = 30 };
            this.label4 = new global::System.Windows.Forms.Label { Name = "label4", AutoSize = true, Location = new global::System.Drawing.Point(12, 156), Text = "Параметры ячейки" };
            this.comboBox4 = new global::System.Windows.Forms.ComboBox { Name = "comboBox4", Location = new global::System.Drawing.Point(12, 175), Width = 296 };
            this.button1 = new global::System.Windows.Forms.Button { Name = "button1", Text = "Отмена", Location = new global::System.Drawing.Point(233, 210) };
            this.Controls.AddRange(new global::System.Windows.Forms.Control[] { this.label1, this.comboBox1, this.button_select_column, this.label2, this.comboBox2, this.label3, this.comboBox3, this.button_add_param, this.label4, this.comboBox4, this.button1 });
            this.ClientSize = new global::System.Drawing.Size(320, 245);
            this.Name = "Form_Modificator_CellKey";
        }
}
}
