using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace TeldeNo.Forms.McUApp
{
	public class Mc_UApp_NETdll : Form
	{
		private IContainer components;

		private Button button1;

		private Button button2;

		private CheckedListBox checkedListBox1;

		public Mc_UApp_NETdll()
		{
			InitializeComponent();
		}

		private void ApproveButton_Click(object sender, EventArgs e)
		{
			foreach (int item in checkedListBox1.CheckedIndices)
			{
				try
				{
					File.Delete(checkedListBox1.Items[item].ToString());
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message + "\nKontaktuj QUAVEVIA");
				}
			}
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			button1 = new Button();
			button2 = new Button();
			checkedListBox1 = new CheckedListBox();
			SuspendLayout();
			button1.BackColor = Color.SeaGreen;
			button1.FlatStyle = FlatStyle.Flat;
			button1.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			button1.ForeColor = Color.FromArgb(255, 255, 192);
			button1.Location = new Point(12, 104);
			button1.Name = "button1";
			button1.Size = new Size(204, 22);
			button1.TabIndex = 7;
			button1.Text = "Schválit vybrané k vymazání";
			button1.UseVisualStyleBackColor = false;
			button1.Click += ApproveButton_Click;
			button2.BackColor = Color.Coral;
			button2.FlatStyle = FlatStyle.Flat;
			button2.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
			button2.ForeColor = Color.FromArgb(255, 255, 192);
			button2.Location = new Point(222, 104);
			button2.Name = "button2";
			button2.Size = new Size(204, 22);
			button2.TabIndex = 6;
			button2.Text = "Odměnit další NET DLL";
			button2.UseVisualStyleBackColor = false;
			checkedListBox1.Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
			checkedListBox1.FormattingEnabled = true;
			checkedListBox1.HorizontalScrollbar = true;
			checkedListBox1.Location = new Point(12, 12);
			checkedListBox1.Name = "checkedListBox1";
			checkedListBox1.Size = new Size(414, 70);
			checkedListBox1.TabIndex = 5;
			AutoScaleDimensions = new SizeF(7f, 17f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(436, 138);
			Controls.Add(button1);
			Controls.Add(button2);
			Controls.Add(checkedListBox1);
			Font = new Font("Microsoft Sans Serif", 7.8f, FontStyle.Regular, GraphicsUnit.Point, 238);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = "Mc_UApp_NETdll";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Analýza NET nezprostředkovaných DLL!";
			ResumeLayout(false);
		}
	}
}
