namespace TeldeNo.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Identifier dialog; OK returns DialogResult.OK and the caller reads the public controls.
    /// </summary>
    public class Form_CreateGuid : Form
    {
        private List<string> guidItems = new List<string>();
        private IContainer components;
        private Label label1;
        private Label label2;
        private Button button1;
        private Button button2;
        public TextBox textBox3;
        private Label label3;
        public ComboBox comboBox1;
        public TextBox textBox1;
        public TextBox textBox2;
        public CheckBox checkBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form_CreateGuid()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void comboBox1_SelectedIndexChanged(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button2_Click(object a, EventArgs b)
        {
            // Each click makes a new random GUID in the lower-case hyphenated "D" format, for
            // example 8-4-4-4-12 hex digits.
            this.textBox3.Text = Guid.NewGuid().ToString();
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
