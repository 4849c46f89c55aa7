/*
 * Offers a checkbox tree of the categories and items that FilterBox builds for a Revit element,
 * and pre-checks each node whose item Path equals the given formula with all spaces removed. The
 * nodes reuse FormInvoke.TreeItem tags, with Level 0 for categories and 1 for items, and all sit
 * at root level. Two buttons check or uncheck every root node, and OK closes the dialog through
 * its DialogResult.
 */
using Autodesk.Revit.DB;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TeldeNo.Tools;

namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class FormModificatorsWhere : System.Windows.Forms.Form
    {
        public string _Namepar;

        public string _ToolTip;
        
        private IContainer components;

        private TreeView treeView1;

        private Button button1;

        private Button button2;

        private Button buttonAll;

        public FormModificatorsWhere(Element elem, string formula)
        {
            this.InitializeComponent();
            // BeginUpdate and the EndUpdate at the end suspend repainting while all nodes are
            // added, so the tree is drawn once.
            this.treeView1.BeginUpdate();
            // Spaces are stripped so a formula "A / B" matches a Path "A/B"; a Path that itself
            // contains spaces can never match, and a null formula throws here.
            formula = formula.Replace(" ", string.Empty);

            //Список категорий
            FilterBox filterBox = new FilterBox(elem);
            foreach (FormLoader.ItemModel itemModel in filterBox.ItemCategoryMenu.Items)
            {
                TreeNode n = new TreeNode();
                n.Text = itemModel.Name;
                n.Tag = new FormInvoke.TreeItem()
                {
                    Label = itemModel.Name,
                    Id = itemModel.Id,
                    Level = 0,
                    Node = n
                };
                if (itemModel.Path == formula)
                    n.Checked = true;
                this.treeView1.Nodes.Add(n);
            }

            //Список параметров (семейств)
            foreach (FormLoader.ItemModel itemModel in filterBox.ItemModel.Items)
            {
                TreeNode n = new TreeNode();
                n.Text = itemModel.Name;
                if (itemModel.Path == formula)
                    n.Checked = true;
                n.Tag = new FormInvoke.TreeItem()
                {
                    Label = itemModel.Name,
                    Id = itemModel.Id,
                    Level = 1,
                    Node = n
                };
                this.treeView1.Nodes.Add(n);
            }
            this.treeView1.EndUpdate();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Only root nodes are visited, which covers the whole tree because the constructor
            // adds no child nodes.
            for (int index = 0; index < this.treeView1.Nodes.Count; ++index)
                this.treeView1.Nodes[index].Checked = true;
        }

        /// <summary>
        /// Changes the caption to str only when classLib resolves a non-empty managed DLL path for
        /// it; otherwise the caption is left as it was.
        /// </summary>
        public void Info_Modificators(string str)
        {
            string managedDlLpath = classLib.GetManagedDLLPath(str);
            if (!(managedDlLpath != ""))
                return;
            this.Text = str;
        }

        /// <summary>
        /// Clears the check on every root node, the counterpart of the check-all handler above.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            for (int index = 0; index < this.treeView1.Nodes.Count; ++index)
                this.treeView1.Nodes[index].Checked = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.treeView1 = new TreeView();
            this.button1 = new Button();
            this.button2 = new Button();
            this.buttonAll = new Button();
            this.SuspendLayout();

            this.treeView1.CheckBoxes = true;
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(360, 400);
            this.treeView1.TabIndex = 0;

            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(196, 420);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(85, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);

            this.button2.Location = new System.Drawing.Point(104, 420);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 25);
            this.button2.TabIndex = 2;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button3_Click_1);

            this.buttonAll.Location = new System.Drawing.Point(12, 420);
            this.buttonAll.Name = "buttonAll";
            this.buttonAll.Size = new System.Drawing.Size(85, 25);
            this.buttonAll.TabIndex = 3;
            this.buttonAll.UseVisualStyleBackColor = true;
            this.buttonAll.Click += new EventHandler(this.button3_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 457);
            this.Controls.Add(this.buttonAll);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.treeView1);
            this.Name = "FormModificatorsWhere";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
