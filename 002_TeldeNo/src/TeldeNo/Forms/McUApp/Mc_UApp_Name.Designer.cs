using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TeldeNo.Forms.McUApp
{
	public class Mc_UApp_Name : Form
	{
		private string _result;
		private bool _confirmed;
		private IContainer components;
		private Label label1;
		private TextBox textBox1;
		private Button button1;
		private TextBox textBox2;
		private Label label2;
		private ToolTip toolTip1;

		public string _name;

		public CheckBox checkBox1;

		public Mc_UApp_Name(string label_name, string name, string path, bool isNumber, bool isStacked, bool isCheckedStacked)
		{
			InitializeComponent();
			label1.Text = label_name;
			textBox1.Text = name;
			textBox1.SelectionStart = textBox1.Text.Length;
			textBox2.Text = path;
			textBox1.Focus();
			if (isNumber)
			{
				textBox1.KeyPress += NumberKeyPress;
			}
			else
			{
				textBox1.KeyPress += ConfirmText;
			}
			checkBox1.Visible = isStacked;
			checkBox1.Checked = isCheckedStacked;
			button1.Click += BrowseButton_Click;
		}

		private void ConfirmText(object sender, EventArgs e)
		{
			KeyPressEventArgs keyArgs = e as KeyPressEventArgs;
			if (keyArgs == null || keyArgs.KeyChar != (char)Keys.Return)
			{
				return;
			}
			keyArgs.Handled = true;
			if (textBox1.Text == "")
			{
				MessageBox.Show("Prázdná hodnota není povolena!");
			}
			else
			{
				_confirmed = true;
				_result = textBox1.Text;
				Dispose();
			}
		}

		private void NumberKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Return)
			{
				e.Handled = true;
				_confirmed = true;
				_result = textBox1.Text;
				Dispose();
			}
		}

		private void BrowseButton_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
			folderBrowserDialog.SelectedPath = textBox2.Text;
			if (folderBrowserDialog.ShowDialog() == DialogResult.Cancel)
			{
				return;
			}
			textBox2.Text = folderBrowserDialog.SelectedPath;
		}

		protected override void Dispose(bool disposing)
		{
			_name = null;
			if (_confirmed)
			{
				_name = _result;
			}
			if (disposing && textBox1 != null)
			{
				textBox1.Dispose();
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			label1 = new Label();
			textBox1 = new TextBox();
			button1 = new Button();
			textBox2 = new TextBox();
			label2 = new Label();
			toolTip1 = new ToolTip(components);
			checkBox1 = new CheckBox();
			SuspendLayout();
			label2.AutoSize = true;
			label2.Location = new Point(2, 89);
			label2.Name = "label1";
			label2.Size = new Size(87, 17);
			label2.TabIndex = 1;
			label2.Text = "Cesta ke složce";
			button1.BackgroundImage = Properties.Resources.ResourceManager.GetObject("UI_OpenFolder") as Image;
			button1.BackgroundImageLayout = ImageLayout.Zoom;
			button1.Location = new Point(5, 108);
			button1.Name = "button1";
			button1.Size = new Size(48, 28);
			button1.TabIndex = 2;
			button1.UseVisualStyleBackColor = true;
			textBox2.AllowDrop = true;
			textBox2.Location = new Point(59, 109);
			textBox2.Name = "textBox2";
			textBox2.Size = new Size(210, 22);
			textBox2.TabIndex = 3;
			label1.AutoSize = true;
			label1.Location = new Point(2, 4);
			label1.Name = "label1";
			label1.Size = new Size(95, 17);
			label1.TabIndex = 0;
			label1.Text = "Nový název tabu";
			textBox1.AllowDrop = true;
			textBox1.Location = new Point(5, 31);
			textBox1.Name = "textBox1";
			textBox1.Size = new Size(200, 22);
			textBox1.TabIndex = 0;
			AutoScaleDimensions = new SizeF(7f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ClientSize = new Size(274, 145);
			Controls.Add(checkBox1);
			Controls.Add(textBox2);
			Controls.Add(label2);
			Controls.Add(button1);
			Controls.Add(textBox1);
			Controls.Add(label1);
			Font = new Font("Lucida Sans Unicode", 9f);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = Properties.Resources.ResourceManager.GetObject("quaveviaLOGOSmallres") as Icon;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Mc_UApp_Name";
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
