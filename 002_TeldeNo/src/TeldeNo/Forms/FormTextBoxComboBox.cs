namespace TeldeNo.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Name entry paired with a link chosen from a combo box; results are in _text and _text_Combo.
    /// </summary>
    public class FormTextBoxComboBox : Form
    {
        public string _text = string.Empty;
        public string _text_Combo = string.Empty;
        private IContainer components;
        private TextBox textBox1;
        private Button button1;
        private Label label1;
        private ComboBox comboBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormTextBoxComboBox(string FrmTextBox, string str, string label, List<string> lst_links, string strlink)
        {
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            base.Text = FrmTextBox;
            this.textBox1.Text = str;
            this.textBox1.Select(str.Length, 1);
            this.textBox1.Focus();
            this.comboBox1.Items.AddRange(lst_links.ToArray());
            // An empty entry is added so the combo always has an item at index 0 and SelectedItem
            // is never null on OK.
            if (this.comboBox1.Items.Count == 0)
            {
                this.comboBox1.Items.Add(string.Empty);
            }
            // Keeps the current link if it is in the list, otherwise falls back to the first item.
            if (this.comboBox1.FindStringExact(strlink) >= 0)
            {
                this.comboBox1.SelectedItem = strlink;
            }
            else
            {
                this.comboBox1.SelectedIndex = 0;
            }
            this.label1.Text = label;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormTextBoxComboBox(string str)
        {
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            this.textBox1.Text = str;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
            this._text = this.textBox1.Text;
            // The one-argument constructor gives the combo no selection; an empty string is
            // stored then.
            this._text_Combo = Convert.ToString(this.comboBox1.SelectedItem);
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void textBox1_TextChanged(object a, EventArgs b)
        {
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
            this.textBox1 = new System.Windows.Forms.TextBox { Name = "textBox1", Location = new System.Drawing.Point(12, 12) };
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 40) };
            this.label1 = new System.Windows.Forms.Label { Name = "label1", Location = new System.Drawing.Point(12, 68) };
            this.comboBox1 = new System.Windows.Forms.ComboBox { Name = "comboBox1", Location = new System.Drawing.Point(12, 96) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBox1, this.button1, this.label1, this.comboBox1 });
            this.button1.Click += this.button1_Click;
            this.textBox1.TextChanged += this.textBox1_TextChanged;
            this.ClientSize = new System.Drawing.Size(400, 144);
            this.Name = "FormTextBoxComboBox";
        }
    }
}
