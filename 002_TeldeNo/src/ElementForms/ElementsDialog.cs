/*
 * Shows the elements of an Mcp_Elements in a grid that fills the window, above an OK button that
 * closes it. InitializeComponent builds both controls, and the constructor then adds them and
 * binds the grid.
 */
using McProcessorNew;
using System;
using System.Windows.Forms;

namespace ElementForms
{
    internal class ElementsDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView DataGridView;
        private Button button1;

        public ElementsDialog(Mcp_Elements jobs)
        {
            InitializeComponent();
            this.Text = "Please choose your tools!";
            this.Width = 800;
            this.Height = 500;
            // The grid is added before the button, so docking places the button at the bottom
            // first and the grid fills the space that is left.
            base.Controls.Add(this.DataGridView);
            base.Controls.Add(this.button1);
            // The grid makes its columns from the public properties of the bound elements.
            this.DataGridView.DataSource = jobs.Elements;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DataGridView = new DataGridView();
            this.button1 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            base.SuspendLayout();
            this.DataGridView.Dock = DockStyle.Fill;
            this.DataGridView.Name = "DataGridView";
            this.button1.Dock = DockStyle.Bottom;
            this.button1.Name = "button1";
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1008, 562);
            base.Name = "TaskForm1";
            this.Text = "TaskForm1";
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
