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
    
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.label1 = new global::System.Windows.Forms.Label { Name = "label1", AutoSize = true, Location = new global::System.Drawing.Point(12, 60), Text = "Значение" };
            this.label2 = new global::System.Windows.Forms.Label { Name = "label2", Location = new global::System.Drawing.Point(12, 9), Size = new global::System.Drawing.Size(360, 45) };
            this.comboBox1 = new global::System.Windows.Forms.ComboBox { Name = "comboBox1", Location = new global::System.Drawing.Point(12, 80), Width = 360 };
            this.richTextBox1 = new global::System.Windows.Forms.RichTextBox { Name = "richTextBox1", Location = new global::System.Drawing.Point(12, 110), Size = new global::System.Drawing.Size(360, 60) };
            this.button1 = new global::System.Windows.Forms.Button { Name = "button1", Text = "Отмена", Location = new global::System.Drawing.Point(216, 180), DialogResult = global::System.Windows.Forms.DialogResult.Cancel };
            this.button_tip = new global::System.Windows.Forms.Button { Name = "button_tip", Text = "OK", Location = new global::System.Drawing.Point(297, 180) };
            this.Controls.AddRange(new global::System.Windows.Forms.Control[] { this.label2, this.label1, this.comboBox1, this.richTextBox1, this.button1, this.button_tip });
            this.ClientSize = new global::System.Drawing.Size(384, 215);
            this.Name = "FormOutParam";
        }

        private void button_tip_Click(object sender, global::System.EventArgs e)
        {
            this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
}
}
