/*
 * Builds a string from six check boxes when the button is clicked: each checked box's caption plus
 * ";" is appended in the fixed order checkBox1 to checkBox6, the result is stored in the public
 * StructPropText field, and the form closes so the caller can read it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class FormCompStructProperties : Form
    {
        /// <summary>
        /// Stays null until the button is clicked; closing the form any other way leaves it unset.
        /// </summary>
        public string StructPropText;

        private IContainer components;

        private Button button1;

        private CheckBox checkBox1;

        private CheckBox checkBox6;

        private CheckBox checkBox2;

        private CheckBox checkBox5;

        private CheckBox checkBox4;

        private CheckBox checkBox3;

        public FormCompStructProperties()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Reset so a repeated click rebuilds the string rather than extending it; with nothing
            // checked it ends as the empty string.
            StructPropText = "";
            if (checkBox1.Checked)
            {
                StructPropText = StructPropText + checkBox1.Text + ";";
            }
            if (checkBox2.Checked)
            {
                StructPropText = StructPropText + checkBox2.Text + ";";
            }
            if (checkBox3.Checked)
            {
                StructPropText = StructPropText + checkBox3.Text + ";";
            }
            if (checkBox4.Checked)
            {
                StructPropText = StructPropText + checkBox4.Text + ";";
            }
            if (checkBox5.Checked)
            {
                StructPropText = StructPropText + checkBox5.Text + ";";
            }
            if (checkBox6.Checked)
            {
                StructPropText = StructPropText + checkBox6.Text + ";";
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
            button1 = new Button();
            checkBox1 = new CheckBox();
            checkBox6 = new CheckBox();
            checkBox2 = new CheckBox();
            checkBox5 = new CheckBox();
            checkBox4 = new CheckBox();
            checkBox3 = new CheckBox();
            SuspendLayout();
            button1.Name = "button1";
            button1.Click += button1_Click;
            checkBox1.Name = "checkBox1";
            checkBox2.Name = "checkBox2";
            checkBox3.Name = "checkBox3";
            checkBox4.Name = "checkBox4";
            checkBox5.Name = "checkBox5";
            checkBox6.Name = "checkBox6";
            Controls.Add(button1);
            Controls.Add(checkBox1);
            Controls.Add(checkBox6);
            Controls.Add(checkBox2);
            Controls.Add(checkBox5);
            Controls.Add(checkBox4);
            Controls.Add(checkBox3);
            Name = "FormCompStructProperties";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
