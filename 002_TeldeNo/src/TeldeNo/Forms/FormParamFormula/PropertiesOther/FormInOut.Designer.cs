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
    
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.label4 = new global::System.Windows.Forms.Label { Name = "label4", Location = new global::System.Drawing.Point(12, 9), Size = new global::System.Drawing.Size(360, 45) };
            this.label1 = new global::System.Windows.Forms.Label { Name = "label1", AutoSize = true, Location = new global::System.Drawing.Point(12, 60), Text = "Имя" };
            this.textBox1 = new global::System.Windows.Forms.TextBox { Name = "textBox1", Location = new global::System.Drawing.Point(12, 80), Width = 360 };
            this.richTextBox1 = new global::System.Windows.Forms.RichTextBox { Name = "richTextBox1", Location = new global::System.Drawing.Point(12, 110), Size = new global::System.Drawing.Size(360, 60) };
            this.button1 = new global::System.Windows.Forms.Button { Name = "button1", Text = "Отмена", Location = new global::System.Drawing.Point(216, 180), DialogResult = global::System.Windows.Forms.DialogResult.Cancel };
            this.button_tip = new global::System.Windows.Forms.Button { Name = "button_tip", Text = "OK", Location = new global::System.Drawing.Point(297, 180) };
            this.Controls.AddRange(new global::System.Windows.Forms.Control[] { this.label4, this.label1, this.textBox1, this.richTextBox1, this.button1, this.button_tip });
            this.ClientSize = new global::System.Drawing.Size(384, 215);
            this.Name = "FormInOut";
        }

        private void button_tip_Click(object sender, global::System.EventArgs e)
        {
            this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
}
}
