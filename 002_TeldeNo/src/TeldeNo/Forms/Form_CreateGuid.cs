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
            this.InitializeComponent();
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
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label { Name = "label1", Location = new System.Drawing.Point(12, 12) };
            this.label2 = new System.Windows.Forms.Label { Name = "label2", Location = new System.Drawing.Point(12, 40) };
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 68) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", Location = new System.Drawing.Point(12, 96) };
            this.textBox3 = new System.Windows.Forms.TextBox { Name = "textBox3", Location = new System.Drawing.Point(12, 124) };
            this.label3 = new System.Windows.Forms.Label { Name = "label3", Location = new System.Drawing.Point(12, 152) };
            this.comboBox1 = new System.Windows.Forms.ComboBox { Name = "comboBox1", Location = new System.Drawing.Point(12, 180) };
            this.textBox1 = new System.Windows.Forms.TextBox { Name = "textBox1", Location = new System.Drawing.Point(12, 208) };
            this.textBox2 = new System.Windows.Forms.TextBox { Name = "textBox2", Location = new System.Drawing.Point(12, 236) };
            this.checkBox1 = new System.Windows.Forms.CheckBox { Name = "checkBox1", Text = "checkBox1", Location = new System.Drawing.Point(12, 264) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.button1, this.button2, this.textBox3, this.label3, this.comboBox1, this.textBox1, this.textBox2, this.checkBox1 });
            this.button1.Click += this.button1_Click;
            this.comboBox1.SelectedIndexChanged += this.comboBox1_SelectedIndexChanged;
            this.button2.Click += this.button2_Click;
            this.ClientSize = new System.Drawing.Size(400, 312);
            this.Name = "Form_CreateGuid";
        }
    }
}
