using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Dialog for naming a new animation object; comboBox1 lists existing objects and comboBox3
    /// their texts, matched by index.
    /// </summary>
    public class Form_ComboBox_TextBox : Form
    {
        public IList<string> _lst_text;
        public string This_Text;
        public Autodesk.Revit.DB.Element _elem;
        private McProcessor.Mc_Enum.TYPE_GEOMETRY_ELEMENT geometryType;
        private ToolTip toolTip1;
        private IContainer components;
        private ComboBox comboBox1;
        private TextBox textBox1;
        private Button button1;
        private Label label1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private Label label2;
        private Button button2;
        private Button button3;
        private Button button4;
        private TextBox textBox2;
        private TextBox textBox3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form_ComboBox_TextBox(string Title, List<string> lst_Combo, List<string> lst_text, string elinkStr)
        {
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            base.Text = Title;
            // An empty entry keeps index 0 valid for the selection below.
            if (lst_Combo.Count == 0)
            {
                lst_Combo.Add(string.Empty);
            }
            // "{...}" is appended as a placeholder; the caller's list object itself is changed.
            lst_text.Add("{...}");
            this._lst_text = lst_text;
            this.comboBox1.Items.AddRange(lst_Combo.ToArray());
            if (this.comboBox1.FindStringExact(elinkStr) >= 0)
            {
                this.comboBox1.SelectedItem = elinkStr;
            }
            else
            {
                this.comboBox1.SelectedIndex = 0;
            }
            this.comboBox3.Items.AddRange(lst_text.ToArray());
            if ((lst_text.Count > 0) && (this.comboBox3.FindStringExact("{...}") >= 0))
            {
                this.comboBox3.SelectedItem = "{...}";
            }
            else
            {
                this.comboBox3.SelectedIndex = 0;
            }
            // If the only real entry sits behind the added empty entry (two items), it is picked
            // automatically.
            if ((this.comboBox1.SelectedIndex == 0) && (this.comboBox1.Items.Count == 2))
            {
                this.comboBox1.SelectedIndex = 1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
            // A name already in comboBox1 is refused, compared case-insensitively by
            // FindStringExact.
            if (this.comboBox1.FindStringExact(this.textBox1.Text) >= 0)
            {
                new FormError("The entered name of the animation object [" + this.textBox1.Text + "] is not unique!!!").ShowDialog(this);
            }
            else if (this.textBox1.Text.Length == 0)
            {
                new FormError("A name for the animation object is not specified!!!").ShowDialog(this);
            }
            else if (this.comboBox1.SelectedItem.ToString().Length == 0)
            {
                new FormError("A name for the animation object is not specified!!!").ShowDialog(this);
            }
            else if ((this.comboBox3.SelectedItem.ToString().Length == 0) || (this.comboBox3.SelectedItem.ToString() == "{...}"))
            {
                new FormError("There must be at least one animation object!!!").ShowDialog(this);
            }
            else
            {
                this.This_Text = this.textBox1.Text;
                base.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void comboBox_DrawItem(object a, DrawItemEventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button2_Click(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button3_Click(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void comboBox1_SelectedIndexChanged(object a, EventArgs b)
        {
            // Keeps comboBox3 on the same index as comboBox1; this relies on both lists being
            // built in parallel, with "{...}" added to the text list.
            this.comboBox3.SelectedIndex = this.comboBox1.SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void comboBox2_SelectedIndexChanged(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button4_Click(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void comboBox3_SelectedIndexChanged(object a, EventArgs b)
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox { Name = "comboBox1", Location = new System.Drawing.Point(12, 12) };
            this.textBox1 = new System.Windows.Forms.TextBox { Name = "textBox1", Location = new System.Drawing.Point(12, 40) };
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 68) };
            this.label1 = new System.Windows.Forms.Label { Name = "label1", Location = new System.Drawing.Point(12, 96) };
            this.comboBox2 = new System.Windows.Forms.ComboBox { Name = "comboBox2", Location = new System.Drawing.Point(12, 124) };
            this.comboBox3 = new System.Windows.Forms.ComboBox { Name = "comboBox3", Location = new System.Drawing.Point(12, 152) };
            this.label2 = new System.Windows.Forms.Label { Name = "label2", Location = new System.Drawing.Point(12, 180) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", Location = new System.Drawing.Point(12, 208) };
            this.button3 = new System.Windows.Forms.Button { Name = "button3", Text = "button3", Location = new System.Drawing.Point(12, 236) };
            this.button4 = new System.Windows.Forms.Button { Name = "button4", Text = "button4", Location = new System.Drawing.Point(12, 264) };
            this.textBox2 = new System.Windows.Forms.TextBox { Name = "textBox2", Location = new System.Drawing.Point(12, 292) };
            this.textBox3 = new System.Windows.Forms.TextBox { Name = "textBox3", Location = new System.Drawing.Point(12, 320) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.comboBox1, this.textBox1, this.button1, this.label1, this.comboBox2, this.comboBox3, this.label2, this.button2, this.button3, this.button4, this.textBox2, this.textBox3 });
            this.button1.Click += this.button1_Click;
            this.button2.Click += this.button2_Click;
            this.button3.Click += this.button3_Click;
            this.comboBox1.SelectionChangeCommitted += this.comboBox1_SelectedIndexChanged;
            this.comboBox2.SelectedIndexChanged += this.comboBox2_SelectedIndexChanged;
            this.button4.Click += this.button4_Click;
            this.comboBox3.SelectedIndexChanged += this.comboBox3_SelectedIndexChanged;
            this.ClientSize = new System.Drawing.Size(400, 368);
            this.Name = "Form_ComboBox_TextBox";
        }
    }
}
