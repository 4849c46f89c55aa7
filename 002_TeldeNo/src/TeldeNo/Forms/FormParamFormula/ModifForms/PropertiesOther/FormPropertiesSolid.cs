/*
 * Shows a text value in an editable box above a tree view, and copies the text of whichever tree
 * node is selected into a read-only box. GetAllNodes walks a node's subtree recursively so that
 * callers can enumerate it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula.ModifForms.PropertiesOther
{
    public class FormPropertiesSolid : Form
    {
        public FormPropertiesSolid(string value)
        {
            base.FormClosing += this.FormPropertiesSolid_FormClosing;
            this.InitializeComponent();
            // Set after InitializeComponent, because textBox1 does not exist until then.
            this.textBox1.Text = value;
        }

        /// <summary>
        /// Depth-first pre-order traversal that excludes the starting node. For A with children B
        /// (which holds C) and D, it yields B, C, D.
        /// </summary>
        private IEnumerable<TreeNode> GetAllNodes(TreeNode a)
        {
            foreach (TreeNode node in a.Nodes)
            {
                yield return node;
                foreach (TreeNode child in this.GetAllNodes(node))
                {
                    yield return child;
                }
            }
        }

        private void TreeViewPath_AfterSelect(object a, TreeViewEventArgs b)
        {
            this.textBoxSelected.Text = b.Node.Text;
        }

        private void FormPropertiesSolid_FormClosing(object a, EventArgs b)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resourceManager = new ComponentResourceManager(typeof(FormPropertiesSolid));
            this.treeViewPath = new TreeView();
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.labelFileName = new Label();
            this.textBoxSelected = new TextBox();
            base.SuspendLayout();
            this.treeViewPath.Location = new System.Drawing.Point(12, 33);
            this.treeViewPath.Name = "treeViewPath";
            this.treeViewPath.Size = new System.Drawing.Size(337, 404);
            this.treeViewPath.TabIndex = 7;
            this.treeViewPath.AfterSelect += this.TreeViewPath_AfterSelect;
            this.button1.Location = new System.Drawing.Point(406, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.textBox1.Location = new System.Drawing.Point(110, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(290, 20);
            this.textBox1.TabIndex = 4;
            this.labelFileName.AutoSize = true;
            this.labelFileName.Location = new System.Drawing.Point(12, 11);
            this.labelFileName.Name = "labelFileName";
            this.labelFileName.Size = new System.Drawing.Size(87, 13);
            this.labelFileName.TabIndex = 5;
            this.labelFileName.Text = "Название файла: ";
            this.textBoxSelected.Location = new System.Drawing.Point(12, 472);
            this.textBoxSelected.Name = "textBoxSelected";
            this.textBoxSelected.ReadOnly = true;
            this.textBoxSelected.Size = new System.Drawing.Size(469, 20);
            this.textBoxSelected.TabIndex = 8;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(495, 500);
            base.Controls.Add(this.textBoxSelected);
            base.Controls.Add(this.treeViewPath);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.labelFileName);
            base.Icon = (System.Drawing.Icon)resourceManager.GetObject("$this.Icon");
            base.Name = "FormPropertiesSolid";
            this.Text = "Свойства пути";
            base.TopMost = true;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private IContainer components;

        private TreeView treeViewPath;

        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Public, so code outside the form can read or change the text.
        /// </summary>
        public TextBox textBox1;

        private Label labelFileName;

        private TextBox textBoxSelected;
    }
}
