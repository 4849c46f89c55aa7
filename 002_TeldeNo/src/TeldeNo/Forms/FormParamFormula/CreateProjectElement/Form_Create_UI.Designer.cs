namespace TeldeNo.Forms.FormParamFormula.CreateProjectElement
{
    public partial class Form_Create_UI
    {
        private void InitializeComponents()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCaption = new System.Windows.Forms.Label { Name = "labelCaption", Location = new System.Drawing.Point(12, 12) };
            this.richTextBoxValue = new System.Windows.Forms.RichTextBox { Name = "richTextBoxValue", Location = new System.Drawing.Point(12, 40) };
            this.richTextBox2 = new System.Windows.Forms.RichTextBox { Name = "richTextBox2", Location = new System.Drawing.Point(12, 68) };
            this.label1 = new System.Windows.Forms.Label { Name = "label1", Location = new System.Drawing.Point(12, 96) };
            this.label2 = new System.Windows.Forms.Label { Name = "label2", Location = new System.Drawing.Point(12, 124) };
            this.label9 = new System.Windows.Forms.Label { Name = "label9", Location = new System.Drawing.Point(12, 152) };
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", DialogResult = System.Windows.Forms.DialogResult.OK, Location = new System.Drawing.Point(12, 180) };
            this.button5 = new System.Windows.Forms.Button { Name = "button5", Text = "button5", Location = new System.Drawing.Point(12, 208) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(12, 236) };
            this.buttonPrimary = new System.Windows.Forms.Button { Name = "buttonPrimary", Text = "OK", Location = new System.Drawing.Point(12, 264) };
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.richTextBox1 = new System.Windows.Forms.RichTextBox { Name = "richTextBox1", Location = new System.Drawing.Point(12, 292) };
            this.labelHint = new System.Windows.Forms.Label { Name = "labelHint", Location = new System.Drawing.Point(12, 320) };
            this.btn8 = new System.Windows.Forms.Button { Name = "btn8", Text = "btn8", Location = new System.Drawing.Point(12, 348) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelCaption, this.richTextBoxValue, this.richTextBox2, this.label1, this.label2, this.label9, this.button1, this.button5, this.button2, this.buttonPrimary, this.richTextBox1, this.labelHint, this.btn8 });
            this.ClientSize = new System.Drawing.Size(400, 396);
            this.buttonPrimary.Click += this.ButtonApply_Click;
            this.richTextBoxValue.KeyDown += this.KeyDownSelectAll;
            this.richTextBox2.KeyDown += this.KeyDownSelectAll2;
            this.richTextBoxValue.MouseLeave += this.FadeOut1;
            this.richTextBox2.MouseLeave += this.FadeOut2;
            this.richTextBox1.MouseLeave += this.FadeOut3;
            this.MouseMove += this.MakeOpaque;
            this.Name = "Form_Create_UI";
        }
    }
}
