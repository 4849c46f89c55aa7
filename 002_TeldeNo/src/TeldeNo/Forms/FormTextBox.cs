using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Text entry dialog; the accepted text lands in _text, which stays empty if the form is closed
    /// any other way.
    /// </summary>
    public class FormTextBox : Form
    {
        public string _text = string.Empty;
        private List<string> namesAll = new List<string>();
        private string errorSymbols = string.Empty;
        private IContainer components;
        private TextBox textBox1;
        private Button button1;

        /// <summary>
        /// The caret is put at the end of the preset text so typing appends to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormTextBox(string FrmTextBox, string str, string error_symbols)
        {
            this.InitializeComponent();
            this.errorSymbols = error_symbols;
            base.Icon = Resource.MainIcon;
            base.Text = FrmTextBox;
            this.textBox1.Text = str;
            this.textBox1.Select(str.Length, 1);
            this.textBox1.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormTextBox(string str)
        {
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            this.textBox1.Text = str;
            this.textBox1.Select(str.Length, 1);
            this.textBox1.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormTextBox(string FrmTextBox, string str, List<string> names_all, string error_symbols)
        {
            // Fields are set before InitializeComponent; without them the unique check and symbol
            // check would use empty defaults.
            this.namesAll = names_all;
            this.errorSymbols = error_symbols;
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            base.Text = FrmTextBox;
            this.textBox1.Text = str;
            this.textBox1.Select(str.Length, 1);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
            if (this.CheckSymbols(this.textBox1.Text))
            {
                // Exact, case-sensitive comparison: "Wall" and "wall" count as different names.
                if (this.namesAll.Count > 0)
                {
                    foreach (string item in namesAll)
                    {
                        if (item == this.textBox1.Text)
                        {
                            new FormError(Query.getTitle(Parameter.TextErrorUniqueName)).ShowDialog(this);
                            return;
                        }
                    }
                }
                this._text = this.textBox1.Text;
                base.Close();
            }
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
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBox1, this.button1 });
            this.button1.Click += this.button1_Click;
            this.ClientSize = new System.Drawing.Size(400, 88);
            this.Name = "FormTextBox";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CheckSymbols(string a)
        {
            if (!string.IsNullOrEmpty(a))
            {
                if (a.Length > 0)
                {
                    foreach (char ch in a)
                    {
                        foreach (char ch2 in this.errorSymbols)
                        {
                            if (ch == ch2)
                            {
                                new FormError("Error!\r\nThe characters '" + this.errorSymbols + "' are prohibited!!!").ShowDialog(this);
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            return true;
        }
    
        /// <summary>The title key of the "name is not unique" error.</summary>
        private static class Parameter
        {
            public const string TextErrorUniqueName = "TextErrorUniqueName";
        }
}
}
