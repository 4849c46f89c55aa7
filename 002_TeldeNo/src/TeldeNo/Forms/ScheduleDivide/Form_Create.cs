/*
 * A Windows Forms dialog built entirely in InitializeComponent: a combo box, two labeled text
 * boxes and two buttons in a fixed-border, centered window that autoscales by font.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeldeNo.Forms.ScheduleDivide;

public class Form_Create : Form
{
	private IContainer components = null;

	private ComboBox comboBox1;

	private Label label2;

	private Label label3;

	private TextBox textBox3;

	private Label label4;

	private TextBox textBox4;

	private Button button1;

	private Button button2;

	public Form_Create()
	{
		InitializeComponent();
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
		comboBox1 = new System.Windows.Forms.ComboBox();
		label2 = new System.Windows.Forms.Label();
		label3 = new System.Windows.Forms.Label();
		textBox3 = new System.Windows.Forms.TextBox();
		label4 = new System.Windows.Forms.Label();
		textBox4 = new System.Windows.Forms.TextBox();
		button1 = new System.Windows.Forms.Button();
		button2 = new System.Windows.Forms.Button();
		SuspendLayout();
		comboBox1.FormattingEnabled = true;
		comboBox1.Location = new System.Drawing.Point(47, 70);
		comboBox1.Margin = new System.Windows.Forms.Padding(4);
		comboBox1.Name = "comboBox1";
		comboBox1.Size = new System.Drawing.Size(236, 24);
		comboBox1.TabIndex = 12;
		label2.AutoSize = true;
		label2.Location = new System.Drawing.Point(48, 48);
		label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label2.Name = "label2";
		label2.Size = new System.Drawing.Size(115, 17);
		label2.TabIndex = 11;
		label2.Text = "Схемы спецификаций";
		label3.AutoSize = true;
		label3.Location = new System.Drawing.Point(49, 109);
		label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label3.Name = "label3";
		label3.Size = new System.Drawing.Size(120, 17);
		label3.TabIndex = 13;
		label3.Text = "Параметр фильтра";
		textBox3.Location = new System.Drawing.Point(47, 130);
		textBox3.Margin = new System.Windows.Forms.Padding(4);
		textBox3.Name = "textBox3";
		textBox3.Size = new System.Drawing.Size(236, 22);
		textBox3.TabIndex = 14;
		label4.AutoSize = true;
		label4.Location = new System.Drawing.Point(49, 170);
		label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(136, 17);
		label4.TabIndex = 15;
		label4.Text = "Значение фильтра";
		textBox4.Location = new System.Drawing.Point(47, 192);
		textBox4.Margin = new System.Windows.Forms.Padding(4);
		textBox4.Name = "textBox4";
		textBox4.Size = new System.Drawing.Size(236, 22);
		textBox4.TabIndex = 16;
		button1.Location = new System.Drawing.Point(68, 233);
		button1.Margin = new System.Windows.Forms.Padding(4);
		button1.Name = "button1";
		button1.Size = new System.Drawing.Size(104, 45);
		button1.TabIndex = 17;
		button1.Text = "Создать";
		button1.UseVisualStyleBackColor = true;
		button2.Location = new System.Drawing.Point(180, 233);
		button2.Margin = new System.Windows.Forms.Padding(4);
		button2.Name = "button2";
		button2.Size = new System.Drawing.Size(104, 45);
		button2.TabIndex = 18;
		button2.Text = "Отмена";
		button2.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 17f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		AutoSize = true;
		AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		ClientSize = new System.Drawing.Size(341, 297);
		Controls.Add(button2);
		Controls.Add(button1);
		Controls.Add(textBox4);
		Controls.Add(label4);
		Controls.Add(textBox3);
		Controls.Add(label3);
		Controls.Add(comboBox1);
		Controls.Add(label2);
		Cursor = System.Windows.Forms.Cursors.AppStarting;
		Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		Margin = new System.Windows.Forms.Padding(4);
		Name = "Form1";
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "QUAVEVIA: Создание спецификации";
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
