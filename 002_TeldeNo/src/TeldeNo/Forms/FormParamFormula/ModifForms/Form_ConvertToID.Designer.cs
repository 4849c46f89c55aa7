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
    
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.label1 = new global::System.Windows.Forms.Label { Name = "label1", AutoSize = true, Location = new global::System.Drawing.Point(12, 9) };
            this.label4 = new global::System.Windows.Forms.Label { Name = "label4", AutoSize = true, Location = new global::System.Drawing.Point(12, 70), Text = "Категория" };
            this.comboBox1 = new global::System.Windows.Forms.ComboBox { Name = "comboBox1", Location = new global::System.Drawing.Point(12, 40), Width = 300, DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList };
            this.comboBox1.Items.Add("ID");
            this.comboBox2 = new global::System.Windows.Forms.ComboBox { Name = "comboBox2", Location = new global::System.Drawing.Point(12, 90), Width = 300 };
            this.button1 = new global::System.Windows.Forms.Button { Name = "button1", Text = "OK", Location = new global::System.Drawing.Point(237, 125) };
            this.Controls.AddRange(new global::System.Windows.Forms.Control[] { this.label1, this.comboBox1, this.label4, this.comboBox2, this.button1 });
            this.ClientSize = new global::System.Drawing.Size(330, 160);
            this.Name = "Form_ConvertToID";
        }

        private void button_ok_Click(object sender, global::System.EventArgs e)
        {
            this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
}
}
