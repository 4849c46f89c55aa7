namespace TeldeNo.Forms.FormParamFormula.CreateProjectElement
{
    public partial class Form_Create_UI
    {
        private void InitializeComponents()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCaption = new System.Windows.Forms.Label();
            this.labelCaption.Name = "labelCaption";
            this.richTextBoxValue = new System.Windows.Forms.RichTextBox();
            this.richTextBoxValue.Name = "richTextBoxValue";
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2.Name = "richTextBox2";
            this.label1 = new System.Windows.Forms.Label();
            this.label1.Name = "label1";
            this.label2 = new System.Windows.Forms.Label();
            this.label2.Name = "label2";
            this.label9 = new System.Windows.Forms.Label();
            this.label9.Name = "label9";
            this.button1 = new System.Windows.Forms.Button();
            this.button1.Name = "button1";
            this.button5 = new System.Windows.Forms.Button();
            this.button5.Name = "button5";
            this.button2 = new System.Windows.Forms.Button();
            this.button2.Name = "button2";
            this.buttonPrimary = new System.Windows.Forms.Button();
            this.buttonPrimary.Name = "buttonPrimary";
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1.Name = "richTextBox1";
            this.labelHint = new System.Windows.Forms.Label();
            this.labelHint.Name = "labelHint";
            this.btn8 = new System.Windows.Forms.Button();
            this.btn8.Name = "btn8";
            this.labelCaption.Location = new System.Drawing.Point(12, 12);
            this.Controls.Add(this.labelCaption);
            this.richTextBoxValue.Location = new System.Drawing.Point(12, 40);
            this.Controls.Add(this.richTextBoxValue);
            this.richTextBox2.Location = new System.Drawing.Point(12, 68);
            this.Controls.Add(this.richTextBox2);
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.Controls.Add(this.label1);
            this.label2.Location = new System.Drawing.Point(12, 124);
            this.Controls.Add(this.label2);
            this.label9.Location = new System.Drawing.Point(12, 152);
            this.Controls.Add(this.label9);
            this.button1.Text = "button1";
            this.button1.Location = new System.Drawing.Point(12, 180);
            this.Controls.Add(this.button1);
            this.button5.Text = "button5";
            this.button5.Location = new System.Drawing.Point(12, 208);
            this.Controls.Add(this.button5);
            this.button2.Text = "button2";
            this.button2.Location = new System.Drawing.Point(12, 236);
            this.Controls.Add(this.button2);
            this.buttonPrimary.Text = "buttonPrimary";
            this.buttonPrimary.Location = new System.Drawing.Point(12, 264);
            this.Controls.Add(this.buttonPrimary);
            this.richTextBox1.Location = new System.Drawing.Point(12, 292);
            this.Controls.Add(this.richTextBox1);
            this.labelHint.Location = new System.Drawing.Point(12, 320);
            this.Controls.Add(this.labelHint);
            this.btn8.Text = "btn8";
            this.btn8.Location = new System.Drawing.Point(12, 348);
            this.Controls.Add(this.btn8);
            this.ClientSize = new System.Drawing.Size(400, 396);
            this.buttonPrimary.Text = "OK";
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
