using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Confirmation dialog; only the OK button sets DialogResult.OK, so any other close counts as
    /// "no".
    /// </summary>
    public class FormYesNo : Form
    {
        private IContainer components;
        private Button button1;
        private Button button2;
        private TextBox textBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormYesNo(string str)
        {
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            this.textBox1.Text = str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 12) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(12, 40) };
            this.textBox1 = new System.Windows.Forms.TextBox { Name = "textBox1", Location = new System.Drawing.Point(12, 68) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.textBox1 });
            this.button1.Click += this.button1_Click;
            this.ClientSize = new System.Drawing.Size(400, 116);
            this.Name = "FormYesNo";
        }
    }
}
