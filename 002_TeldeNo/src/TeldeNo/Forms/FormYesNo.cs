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
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
    }
}
