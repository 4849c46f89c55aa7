/*
 * Dialog with one combo box whose item matching the constructor's string is preselected; its
 * button closes the form without any check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class Form_RoundUnitType : Form
    {
        private IContainer components;

        private ComboBox comboBox1;

        private Label label1;

        private Button button1;

        public Form_RoundUnitType(string str)
        {
            InitializeComponent();
            // Compares each item's ToString() exactly, case included, and returns at the first
            // match; with no match the combo box keeps no selection.
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                string text = comboBox1.Items[i].ToString();
                if (text == str)
                {
                    comboBox1.SelectedIndex = i;
                    return;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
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
            comboBox1 = new ComboBox();
            label1 = new Label();
            button1 = new Button();
            SuspendLayout();
            comboBox1.Name = "comboBox1";
            label1.Name = "label1";
            button1.Name = "button1";
            button1.Click += button1_Click;
            Controls.Add(comboBox1);
            Controls.Add(label1);
            Controls.Add(button1);
            Name = "Form_RoundUnitType";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
