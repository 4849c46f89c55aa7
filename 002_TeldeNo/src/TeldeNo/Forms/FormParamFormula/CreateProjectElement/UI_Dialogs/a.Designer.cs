// The designer part of the four formula dialogs: just the controls and handlers their code uses.
namespace TeldeNo.Forms.FormParamFormula.CreateProjectElement.UI_Dialogs
{
    public partial class UI_Mc_MessageBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.groupBox.Name = "groupBox";
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1.Name = "richTextBox1";
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox1.Name = "comboBox1";
            this.label1 = new System.Windows.Forms.Label();
            this.label1.Name = "label1";
            this.label3 = new System.Windows.Forms.Label();
            this.label3.Name = "label3";
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox4.Name = "comboBox4";
            this.label4 = new System.Windows.Forms.Label();
            this.label4.Name = "label4";
            this.button1 = new System.Windows.Forms.Button();
            this.button1.Name = "button1";
            this.button4 = new System.Windows.Forms.Button();
            this.button4.Name = "button4";
            this.button2 = new System.Windows.Forms.Button();
            this.button2.Name = "button2";
            this.button3 = new System.Windows.Forms.Button();
            this.button3.Name = "button3";
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3.Name = "richTextBox3";
            this.groupBox.Location = new System.Drawing.Point(12, 12);
            this.Controls.Add(this.groupBox);
            this.richTextBox1.Location = new System.Drawing.Point(12, 40);
            this.Controls.Add(this.richTextBox1);
            this.comboBox1.Location = new System.Drawing.Point(12, 68);
            this.Controls.Add(this.comboBox1);
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.Controls.Add(this.label1);
            this.label3.Location = new System.Drawing.Point(12, 124);
            this.Controls.Add(this.label3);
            this.comboBox4.Location = new System.Drawing.Point(12, 152);
            this.Controls.Add(this.comboBox4);
            this.label4.Location = new System.Drawing.Point(12, 180);
            this.Controls.Add(this.label4);
            this.button1.Text = "button1";
            this.button1.Location = new System.Drawing.Point(12, 208);
            this.Controls.Add(this.button1);
            this.button4.Text = "button4";
            this.button4.Location = new System.Drawing.Point(12, 236);
            this.Controls.Add(this.button4);
            this.button2.Text = "button2";
            this.button2.Location = new System.Drawing.Point(12, 264);
            this.Controls.Add(this.button2);
            this.button3.Text = "button3";
            this.button3.Location = new System.Drawing.Point(12, 292);
            this.Controls.Add(this.button3);
            this.richTextBox3.Location = new System.Drawing.Point(12, 320);
            this.Controls.Add(this.richTextBox3);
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
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox10.Name = "checkBox10";
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox9.Name = "checkBox9";
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox8.Name = "checkBox8";
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox7.Name = "checkBox7";
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox6.Name = "checkBox6";
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox5.Name = "checkBox5";
            this.richTextBox6 = new System.Windows.Forms.RichTextBox();
            this.richTextBox6.Name = "richTextBox6";
            this.richTextBox5 = new System.Windows.Forms.RichTextBox();
            this.richTextBox5.Name = "richTextBox5";
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBoxTitle = new System.Windows.Forms.RichTextBox();
            this.richTextBoxTitle.Name = "richTextBoxTitle";
            this.richTextBoxComments = new System.Windows.Forms.RichTextBox();
            this.richTextBoxComments.Name = "richTextBoxComments";
            this.richTextBoxIcons = new System.Windows.Forms.RichTextBox();
            this.richTextBoxIcons.Name = "richTextBoxIcons";
            this.richTextBoxbuttons = new System.Windows.Forms.RichTextBox();
            this.richTextBoxbuttons.Name = "richTextBoxbuttons";
            this.richTextBoxCLinks = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCLinks.Name = "richTextBoxCLinks";
            this.richTextBoxFooter = new System.Windows.Forms.RichTextBox();
            this.richTextBoxFooter.Name = "richTextBoxFooter";
            this.button1 = new System.Windows.Forms.Button();
            this.button1.Name = "button1";
            this.button2 = new System.Windows.Forms.Button();
            this.button2.Name = "button2";
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox11.Name = "checkBox11";
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox12.Name = "checkBox12";
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox13.Name = "checkBox13";
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox14.Name = "checkBox14";
            this.button3 = new System.Windows.Forms.Button();
            this.button3.Name = "button3";
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox15.Name = "checkBox15";
            this.button4 = new System.Windows.Forms.Button();
            this.button4.Name = "button4";
            this.button5 = new System.Windows.Forms.Button();
            this.button5.Name = "button5";
            this.richTextxCloseIt = new System.Windows.Forms.RichTextBox();
            this.richTextxCloseIt.Name = "richTextxCloseIt";
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1.Name = "richTextBox1";
            this.checkBox10.Text = "checkBox10";
            this.checkBox10.Location = new System.Drawing.Point(12, 12);
            this.Controls.Add(this.checkBox10);
            this.checkBox9.Text = "checkBox9";
            this.checkBox9.Location = new System.Drawing.Point(12, 40);
            this.Controls.Add(this.checkBox9);
            this.checkBox8.Text = "checkBox8";
            this.checkBox8.Location = new System.Drawing.Point(12, 68);
            this.Controls.Add(this.checkBox8);
            this.checkBox7.Text = "checkBox7";
            this.checkBox7.Location = new System.Drawing.Point(12, 96);
            this.Controls.Add(this.checkBox7);
            this.checkBox6.Text = "checkBox6";
            this.checkBox6.Location = new System.Drawing.Point(12, 124);
            this.Controls.Add(this.checkBox6);
            this.checkBox5.Text = "checkBox5";
            this.checkBox5.Location = new System.Drawing.Point(12, 152);
            this.Controls.Add(this.checkBox5);
            this.richTextBox6.Location = new System.Drawing.Point(12, 180);
            this.Controls.Add(this.richTextBox6);
            this.richTextBox5.Location = new System.Drawing.Point(12, 208);
            this.Controls.Add(this.richTextBox5);
            this.richTextBox4.Location = new System.Drawing.Point(12, 236);
            this.Controls.Add(this.richTextBox4);
            this.richTextBox3.Location = new System.Drawing.Point(12, 264);
            this.Controls.Add(this.richTextBox3);
            this.richTextBox2.Location = new System.Drawing.Point(12, 292);
            this.Controls.Add(this.richTextBox2);
            this.richTextBoxTitle.Location = new System.Drawing.Point(12, 320);
            this.Controls.Add(this.richTextBoxTitle);
            this.richTextBoxComments.Location = new System.Drawing.Point(12, 348);
            this.Controls.Add(this.richTextBoxComments);
            this.richTextBoxIcons.Location = new System.Drawing.Point(12, 376);
            this.Controls.Add(this.richTextBoxIcons);
            this.richTextBoxbuttons.Location = new System.Drawing.Point(12, 404);
            this.Controls.Add(this.richTextBoxbuttons);
            this.richTextBoxCLinks.Location = new System.Drawing.Point(12, 432);
            this.Controls.Add(this.richTextBoxCLinks);
            this.richTextBoxFooter.Location = new System.Drawing.Point(12, 460);
            this.Controls.Add(this.richTextBoxFooter);
            this.button1.Text = "button1";
            this.button1.Location = new System.Drawing.Point(12, 488);
            this.Controls.Add(this.button1);
            this.button2.Text = "button2";
            this.button2.Location = new System.Drawing.Point(12, 516);
            this.Controls.Add(this.button2);
            this.checkBox11.Text = "checkBox11";
            this.checkBox11.Location = new System.Drawing.Point(12, 544);
            this.Controls.Add(this.checkBox11);
            this.checkBox12.Text = "checkBox12";
            this.checkBox12.Location = new System.Drawing.Point(12, 572);
            this.Controls.Add(this.checkBox12);
            this.checkBox13.Text = "checkBox13";
            this.checkBox13.Location = new System.Drawing.Point(12, 600);
            this.Controls.Add(this.checkBox13);
            this.checkBox14.Text = "checkBox14";
            this.checkBox14.Location = new System.Drawing.Point(12, 628);
            this.Controls.Add(this.checkBox14);
            this.button3.Text = "button3";
            this.button3.Location = new System.Drawing.Point(12, 656);
            this.Controls.Add(this.button3);
            this.checkBox15.Text = "checkBox15";
            this.checkBox15.Location = new System.Drawing.Point(12, 684);
            this.Controls.Add(this.checkBox15);
            this.button4.Text = "button4";
            this.button4.Location = new System.Drawing.Point(12, 712);
            this.Controls.Add(this.button4);
            this.button5.Text = "button5";
            this.button5.Location = new System.Drawing.Point(12, 740);
            this.Controls.Add(this.button5);
            this.richTextxCloseIt.Location = new System.Drawing.Point(12, 768);
            this.Controls.Add(this.richTextxCloseIt);
            this.richTextBox1.Location = new System.Drawing.Point(12, 796);
            this.Controls.Add(this.richTextBox1);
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
            this.button1 = new System.Windows.Forms.Button();
            this.button1.Name = "button1";
            this.label2 = new System.Windows.Forms.Label();
            this.label2.Name = "label2";
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.button4.Name = "button4";
            this.button2 = new System.Windows.Forms.Button();
            this.button2.Name = "button2";
            this.button3 = new System.Windows.Forms.Button();
            this.button3.Name = "button3";
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1.Name = "richTextBox1";
            this.button1.Text = "button1";
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.Controls.Add(this.button1);
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.Controls.Add(this.label2);
            this.button4.Text = "button4";
            this.button4.Location = new System.Drawing.Point(12, 68);
            this.Controls.Add(this.button4);
            this.button2.Text = "button2";
            this.button2.Location = new System.Drawing.Point(12, 96);
            this.Controls.Add(this.button2);
            this.button3.Text = "button3";
            this.button3.Location = new System.Drawing.Point(12, 124);
            this.Controls.Add(this.button3);
            this.richTextBox1.Location = new System.Drawing.Point(12, 152);
            this.Controls.Add(this.richTextBox1);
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
            this.button1 = new System.Windows.Forms.Button();
            this.button1.Name = "button1";
            this.label2 = new System.Windows.Forms.Label();
            this.label2.Name = "label2";
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.button4 = new System.Windows.Forms.Button();
            this.button4.Name = "button4";
            this.button2 = new System.Windows.Forms.Button();
            this.button2.Name = "button2";
            this.button3 = new System.Windows.Forms.Button();
            this.button3.Name = "button3";
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox1.Name = "richTextBox1";
            this.button1.Text = "button1";
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.Controls.Add(this.button1);
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.Controls.Add(this.label2);
            this.button4.Text = "button4";
            this.button4.Location = new System.Drawing.Point(12, 68);
            this.Controls.Add(this.button4);
            this.button2.Text = "button2";
            this.button2.Location = new System.Drawing.Point(12, 96);
            this.Controls.Add(this.button2);
            this.button3.Text = "button3";
            this.button3.Location = new System.Drawing.Point(12, 124);
            this.Controls.Add(this.button3);
            this.richTextBox1.Location = new System.Drawing.Point(12, 152);
            this.Controls.Add(this.richTextBox1);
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
