// The designer part of the four formula dialogs: just the controls and handlers their code uses.
namespace TeldeNo.Forms.FormParamFormula.CreateProjectElement.UI_Dialogs
{
    public partial class UI_Mc_MessageBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox = new System.Windows.Forms.GroupBox { Name = "groupBox", Location = new System.Drawing.Point(12, 12) };
            this.richTextBox1 = new System.Windows.Forms.RichTextBox { Name = "richTextBox1", Location = new System.Drawing.Point(12, 40) };
            this.comboBox1 = new System.Windows.Forms.ComboBox { Name = "comboBox1", Location = new System.Drawing.Point(12, 68) };
            this.label1 = new System.Windows.Forms.Label { Name = "label1", Location = new System.Drawing.Point(12, 96) };
            this.label3 = new System.Windows.Forms.Label { Name = "label3", Location = new System.Drawing.Point(12, 124) };
            this.comboBox4 = new System.Windows.Forms.ComboBox { Name = "comboBox4", Location = new System.Drawing.Point(12, 152) };
            this.label4 = new System.Windows.Forms.Label { Name = "label4", Location = new System.Drawing.Point(12, 180) };
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 208) };
            this.button4 = new System.Windows.Forms.Button { Name = "button4", Text = "button4", Location = new System.Drawing.Point(12, 236) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", Location = new System.Drawing.Point(12, 264) };
            this.button3 = new System.Windows.Forms.Button { Name = "button3", Text = "button3", Location = new System.Drawing.Point(12, 292) };
            this.richTextBox3 = new System.Windows.Forms.RichTextBox { Name = "richTextBox3", Location = new System.Drawing.Point(12, 320) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupBox, this.richTextBox1, this.comboBox1, this.label1, this.label3, this.comboBox4, this.label4, this.button1, this.button4, this.button2, this.button3, this.richTextBox3 });
            this.button1.Click += this.Button1_Click;
            this.button2.Click += this.Button2_Click;
            this.comboBox1.SelectedIndexChanged += (s, e) => this.ComboBox1_SelectedIndexChanged();
            this.comboBox4.SelectedIndexChanged += this.ComboBox4_SelectedIndexChanged;
            this.comboBox1.MouseMove += this.comboBox1_MouseMove;
            this.comboBox4.MouseMove += this.comboBox4_MouseMove;
            this.comboBox1.KeyUp += this.ComboBox1_KeyUp;
            this.comboBox1.KeyDown += this.ComboBox1_KeyDown;
            this.button4.Click += this.Button4_Click;
            this.ClientSize = new System.Drawing.Size(400, 368);
            this.Name = "UI_Mc_MessageBox";
        }
    }

    public partial class UI_Mc_TaskDialog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBox10 = new System.Windows.Forms.CheckBox { Name = "checkBox10", Text = "checkBox10", Location = new System.Drawing.Point(12, 12) };
            this.checkBox9 = new System.Windows.Forms.CheckBox { Name = "checkBox9", Text = "checkBox9", Location = new System.Drawing.Point(12, 40) };
            this.checkBox8 = new System.Windows.Forms.CheckBox { Name = "checkBox8", Text = "checkBox8", Location = new System.Drawing.Point(12, 68) };
            this.checkBox7 = new System.Windows.Forms.CheckBox { Name = "checkBox7", Text = "checkBox7", Location = new System.Drawing.Point(12, 96) };
            this.checkBox6 = new System.Windows.Forms.CheckBox { Name = "checkBox6", Text = "checkBox6", Location = new System.Drawing.Point(12, 124) };
            this.checkBox5 = new System.Windows.Forms.CheckBox { Name = "checkBox5", Text = "checkBox5", Location = new System.Drawing.Point(12, 152) };
            this.richTextBox6 = new System.Windows.Forms.RichTextBox { Name = "richTextBox6", Location = new System.Drawing.Point(12, 180) };
            this.richTextBox5 = new System.Windows.Forms.RichTextBox { Name = "richTextBox5", Location = new System.Drawing.Point(12, 208) };
            this.richTextBox4 = new System.Windows.Forms.RichTextBox { Name = "richTextBox4", Location = new System.Drawing.Point(12, 236) };
            this.richTextBox3 = new System.Windows.Forms.RichTextBox { Name = "richTextBox3", Location = new System.Drawing.Point(12, 264) };
            this.richTextBox2 = new System.Windows.Forms.RichTextBox { Name = "richTextBox2", Location = new System.Drawing.Point(12, 292) };
            this.richTextBoxTitle = new System.Windows.Forms.RichTextBox { Name = "richTextBoxTitle", Location = new System.Drawing.Point(12, 320) };
            this.richTextBoxComments = new System.Windows.Forms.RichTextBox { Name = "richTextBoxComments", Location = new System.Drawing.Point(12, 348) };
            this.richTextBoxIcons = new System.Windows.Forms.RichTextBox { Name = "richTextBoxIcons", Location = new System.Drawing.Point(12, 376) };
            this.richTextBoxbuttons = new System.Windows.Forms.RichTextBox { Name = "richTextBoxbuttons", Location = new System.Drawing.Point(12, 404) };
            this.richTextBoxCLinks = new System.Windows.Forms.RichTextBox { Name = "richTextBoxCLinks", Location = new System.Drawing.Point(12, 432) };
            this.richTextBoxFooter = new System.Windows.Forms.RichTextBox { Name = "richTextBoxFooter", Location = new System.Drawing.Point(12, 460) };
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 488) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", Location = new System.Drawing.Point(12, 516) };
            this.checkBox11 = new System.Windows.Forms.CheckBox { Name = "checkBox11", Text = "checkBox11", Location = new System.Drawing.Point(12, 544) };
            this.checkBox12 = new System.Windows.Forms.CheckBox { Name = "checkBox12", Text = "checkBox12", Location = new System.Drawing.Point(12, 572) };
            this.checkBox13 = new System.Windows.Forms.CheckBox { Name = "checkBox13", Text = "checkBox13", Location = new System.Drawing.Point(12, 600) };
            this.checkBox14 = new System.Windows.Forms.CheckBox { Name = "checkBox14", Text = "checkBox14", Location = new System.Drawing.Point(12, 628) };
            this.button3 = new System.Windows.Forms.Button { Name = "button3", Text = "button3", Location = new System.Drawing.Point(12, 656) };
            this.checkBox15 = new System.Windows.Forms.CheckBox { Name = "checkBox15", Text = "checkBox15", Location = new System.Drawing.Point(12, 684) };
            this.button4 = new System.Windows.Forms.Button { Name = "button4", Text = "button4", Location = new System.Drawing.Point(12, 712) };
            this.button5 = new System.Windows.Forms.Button { Name = "button5", Text = "button5", Location = new System.Drawing.Point(12, 740) };
            this.richTextxCloseIt = new System.Windows.Forms.RichTextBox { Name = "richTextxCloseIt", Location = new System.Drawing.Point(12, 768) };
            this.richTextBox1 = new System.Windows.Forms.RichTextBox { Name = "richTextBox1", Location = new System.Drawing.Point(12, 796) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.checkBox10, this.checkBox9, this.checkBox8, this.checkBox7, this.checkBox6, this.checkBox5, this.richTextBox6, this.richTextBox5, this.richTextBox4, this.richTextBox3, this.richTextBox2, this.richTextBoxTitle, this.richTextBoxComments, this.richTextBoxIcons, this.richTextBoxbuttons, this.richTextBoxCLinks, this.richTextBoxFooter, this.button1, this.button2, this.checkBox11, this.checkBox12, this.checkBox13, this.checkBox14, this.button3, this.checkBox15, this.button4, this.button5, this.richTextxCloseIt, this.richTextBox1 });
            this.button1.Click += this.Button1_Click;
            this.button2.Click += this.Button2_Click;
            this.checkBox9.CheckedChanged += this.CheckBox9_CheckedChanged_1;
            this.checkBox12.CheckedChanged += this.CheckBox12_CheckedChanged;
            this.button3.Click += this.Button3_Click;
            this.ClientSize = new System.Drawing.Size(400, 844);
            this.Name = "UI_Mc_TaskDialog";
        }
    }

    public partial class UI_Explorer
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 12) };
            this.label2 = new System.Windows.Forms.Label { Name = "label2", Location = new System.Drawing.Point(12, 40) };
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button { Name = "button4", Text = "button4", Location = new System.Drawing.Point(12, 68) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(12, 96) };
            this.button3 = new System.Windows.Forms.Button { Name = "button3", Text = "button3", Location = new System.Drawing.Point(12, 124) };
            this.richTextBox1 = new System.Windows.Forms.RichTextBox { Name = "richTextBox1", Location = new System.Drawing.Point(12, 152) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.label2, this.button4, this.button2, this.button3, this.richTextBox1 });
            this.button1.Click += this.Button1_Click;
            this.button4.Click += this.Button4_Click_1;
            this.richTextBox1.MouseMove += this.richTextBox1_MouseMove;
            this.richTextBox1.KeyUp += this.RichTextBox1_KeyUp;
            this.richTextBox1.KeyDown += this.RichTextBox1_KeyDown;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "UI_Explorer";
        }
    }

    public partial class UI_Web
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 12) };
            this.label2 = new System.Windows.Forms.Label { Name = "label2", Location = new System.Drawing.Point(12, 40) };
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button { Name = "button4", Text = "button4", Location = new System.Drawing.Point(12, 68) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(12, 96) };
            this.button3 = new System.Windows.Forms.Button { Name = "button3", Text = "button3", Location = new System.Drawing.Point(12, 124) };
            this.richTextBox1 = new System.Windows.Forms.RichTextBox { Name = "richTextBox1", Location = new System.Drawing.Point(12, 152) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.label2, this.button4, this.button2, this.button3, this.richTextBox1 });
            this.button1.Click += this.Button1_Click;
            this.button4.Click += this.Button4_Click;
            this.richTextBox1.MouseMove += this.richTextBox1_MouseMove;
            this.richTextBox1.KeyUp += this.RichTextBox1_KeyUp;
            this.richTextBox1.KeyDown += this.RichTextBox1_KeyDown;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Name = "UI_Web";
        }
    }
}
