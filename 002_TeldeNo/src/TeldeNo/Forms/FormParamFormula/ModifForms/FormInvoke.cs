/*
 * Shows a checkbox tree of the categories and items that FilterBox builds for a Revit element,
 * next to read-only help texts loaded from the locale resources of the given assembly. The
 * constructor fills the tree flat: each category becomes a root node tagged with a Level 0
 * TreeItem, then each item becomes a root node tagged Level 1, and each TreeItem points back at
 * its node. OK and Cancel close the dialog through their DialogResult values. The recursive
 * helpers read check state and labels through the TreeItem in each node's Tag and collect results
 * in the check and param lists.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TeldeNo.Tools;

namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class FormInvoke : System.Windows.Forms.Form
    {
        public string _Namepar;

        public string _ToolTip;

        private List<string> array = new List<string>();

        private string str;

        private string val;

        /// <summary>
        /// Labels of checked nodes, appended by AddCheckedNodes in the same order as param, so the
        /// two lists stay index-aligned.
        /// </summary>
        private List<string> check;

        /// <summary>
        /// One semicolon-joined keyword path per checked node, appended together with the matching
        /// entry in check.
        /// </summary>
        private List<string> param;

        private Element elem;

        private List<FormInvoke.TreeItem> array2;

        /// <summary>
        /// Parent names for which CreateTreeNode creates a visible node; the constructor starts it
        /// empty.
        /// </summary>
        private List<string> TreeNoday;

        private IContainer components = null;

        private TreeView treeView1;

        private Button button1;

        private Button buttonCancel;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private GroupBox groupBox1;

        private RichTextBox richTextBoxLinkParam;

        private RichTextBox richTextBoxExample;

        private GroupBox groupBox2;

        private RichTextBox richTextBoxUsingMath;

        private GroupBox groupBox3;

        private RichTextBox richTextBoxOrAnd;

        private GroupBox groupExampleModificators;

        private RichTextBox richTextBoxExampleModificators;

        /// <summary>
        /// Walks a subtree depth-first and, for each checked node, appends the keyword path it was
        /// reached with to param and its TreeItem label to check. Every node's Tag must be a
        /// TreeItem, or the casts below fail. Example: unchecked parent "A" with label "A" and
        /// checked child "B" builds [A, A, B], drops the first entry to get [A, B], and the child
        /// then adds "A;B" without appending "B" again.
        /// </summary>
        private void AddCheckedNodes(TreeNode anode, IEnumerable<string> printKeyWords)
        {
            if (anode.Checked)
            {
                List<string> source = printKeyWords.ToList<string>();
                // The node text is appended only when the path does not already end with it, which
                // it does when the parent put the child's text last.
                if (source.LastOrDefault<string>() != anode.Text)
                {
                    source.Add(anode.Text);
                    this.param.Add(string.Join(";", source));
                    this.check.Add(((FormInvoke.TreeItem)anode.Tag).Label);
                }
                else
                {
                    this.param.Add(string.Join(";", source));
                    this.check.Add(((FormInvoke.TreeItem)anode.Tag).Label);
                }
            }
            foreach (TreeNode node in anode.Nodes)
            {
                string text = node.Text;
                List<string> stringList1;
                // The keyword list is rebuilt for each child: from a checked parent it is parent
                // text, parent label, str and child text; from an unchecked parent the parent text
                // is removed, leaving the child text alone when the label is null, or label then
                // child text.
                if (anode.Checked)
                    printKeyWords = new string[4]
                    {
                        anode.Text,
                        ((FormInvoke.TreeItem)anode.Tag).Label,
                        this.str,
                        text
                    };
                else if (((FormInvoke.TreeItem)anode.Tag).Label == null)
                {
                    string[] strArray = new string[2] { anode.Text, text };
                    stringList1 = new List<string>(strArray);
                    stringList1.RemoveAt(0);
                    printKeyWords = stringList1;
                }
                else
                {
                    string[] strArray = new string[3] { anode.Text, ((FormInvoke.TreeItem)anode.Tag).Label, text };
                    stringList1 = new List<string>(strArray);
                    stringList1.RemoveAt(0);
                    printKeyWords = stringList1;
                }
                this.AddCheckedNodes(node, printKeyWords);
            }
        }

        private TreeNode MakeTreeNodeFromTreeModel(FormInvoke.TreeItem tm)
        {
            TreeNode node = new TreeNode();
            node.Text = tm.Label;
            node.Tag = tm;
            return node;
        }

        /// <summary>
        /// Mirrors an XML subtree into the tree. For each child of xmlNode, Level comes from
        /// xmlNode's Level attribute and Label and Id from xmlNode's own name and Id attributes;
        /// missing attributes throw NullReferenceException and a malformed Id throws
        /// FormatException. A new TreeNode is added only when xmlNode's parent name is listed in
        /// TreeNoday; otherwise recursion continues under the same tree node, flattening that
        /// level.
        /// </summary>
        private void CreateTreeNode(XmlNode xmlNode, TreeNode node)
        {
            foreach (XmlNode xmlNode1 in xmlNode.ChildNodes)
            {
                if (xmlNode1.ParentNode.Attributes != null)
                {
                    FormInvoke.TreeItem tm = new FormInvoke.TreeItem()
                    {
                        Level = int.Parse(xmlNode.Attributes["Level"].Value),
                        Label = xmlNode1.ParentNode.Attributes["name"].Value,
                        Id = Guid.Parse(xmlNode1.ParentNode.Attributes["Id"].Value)
                    };
                    TreeNode node1 = node;
                    if (this.TreeNoday.Contains(xmlNode.ParentNode.Attributes["name"].Value))
                    {
                        node1 = this.MakeTreeNodeFromTreeModel(tm);
                        node.Nodes.Add(node1);
                    }
                    this.CreateTreeNode(xmlNode1, node1);
                }
            }
        }

        /// <summary>
        /// Loads the file into an XmlDocument and returns its markup. Only FileNotFoundException is
        /// caught: it shows a message box and returns the InnerXml of the still-empty document,
        /// while other I/O or XML errors propagate to the caller.
        /// </summary>
        public string GetXMLAsString(string path)
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver the loader does not fetch external resources such as DTDs
            // referenced by the file.
            xmlDocument.XmlResolver = null;
            try
            {
                using (StreamReader streamReader = new StreamReader(path))
                    xmlDocument.Load(streamReader);
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message);
            }
            return xmlDocument.InnerXml;
        }

        private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
        }

        public FormInvoke(Element elem, string assembly)
        {
            this.InitializeComponent();
            this.array = new List<string>();
            this.TreeNoday = new List<string>();
            this.array2 = new List<FormInvoke.TreeItem>();
            this.check = new List<string>();
            this.param = new List<string>();
            this.elem = elem;
            // FilterBox supplies both lists shown below for the given element; categories are
            // added first so they appear above the items.
            FilterBox filterBox = new FilterBox(elem);

            //Список категорий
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
                this.treeView1.Nodes.Add(n);
            }

            //Список параметров (семейств)
            foreach (FormLoader.ItemModel itemModel2 in filterBox.ItemModel.Items)
            {
                TreeNode n = new TreeNode();
                n.Text = itemModel2.Name;
                n.Tag = new FormInvoke.TreeItem()
                {
                    Label = itemModel2.Name,
                    Id = itemModel2.Id,
                    Level = 1,
                    Node = n
                };
                this.treeView1.Nodes.Add(n);
            }

            // Each help text and the window title are looked up by key in the same locale resource
            // type, resolved from the given assembly.
            this.richTextBoxLinkParam.Text = classLib.Locale.Get(classLib.GetManagedDLLType(assembly, ".Locale.Modifiers_FormInvoke.cs"), "LinkParam");
            this.richTextBoxExampleModificators.Text = classLib.Locale.Get(classLib.GetManagedDLLType(assembly, ".Locale.Modifiers_FormInvoke.cs"), "ExampleModificators");
            this.richTextBoxExample.Text = classLib.Locale.Get(classLib.GetManagedDLLType(assembly, ".Locale.Modifiers_FormInvoke.cs"), "Example");
            this.richTextBoxUsingMath.Text = classLib.Locale.Get(classLib.GetManagedDLLType(assembly, ".Locale.Modifiers_FormInvoke.cs"), "UsingMath");
            this.richTextBoxOrAnd.Text = classLib.Locale.Get(classLib.GetManagedDLLType(assembly, ".Locale.Modifiers_FormInvoke.cs"), "OrAnd");
            this.Text = classLib.Locale.Get(classLib.GetManagedDLLType(assembly, ".Locale.Modifiers_FormInvoke.cs"), nameof(FormInvoke));

            // With these values, clicking either button closes a form shown by ShowDialog and
            // returns OK or Cancel to the caller.
            this.button1.DialogResult = DialogResult.OK;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
        }

        private TreeNode GetSingleCheckedNode(TreeNode anode)
        {
            if (anode.Checked || anode.Nodes.Count == 0)
                return anode;
            foreach (TreeNode node in anode.Nodes)
                return this.GetSingleCheckedNode(node);
            return null;
        }

        private string getCheckedNodes(TreeNode anode)
        {
            string str = "";
            if (anode.Checked)
                str += anode.Text;
            foreach (TreeNode node in anode.Nodes)
                return this.getCheckedNodes(node);
            return str;
        }

        private void FormInvoke_Load(object sender, EventArgs e)
        {
        }

        public void Info_Modificators(string str)
        {
            this.richTextBoxLinkParam.MouseEnter += (r1, r2) => this.richTextBoxLinkParam.Cursor = Cursors.Hand;
            this.richTextBoxLinkParam.MouseLeave += (r1, r2) => this.richTextBoxLinkParam.Cursor = Cursors.WaitCursor;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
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
            this.buttonCancel = new Button();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.groupBox1 = new GroupBox();
            this.richTextBoxLinkParam = new RichTextBox();
            this.richTextBoxExample = new RichTextBox();
            this.groupBox2 = new GroupBox();
            this.richTextBoxUsingMath = new RichTextBox();
            this.groupBox3 = new GroupBox();
            this.richTextBoxOrAnd = new RichTextBox();
            this.groupExampleModificators = new GroupBox();
            this.richTextBoxExampleModificators = new RichTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupExampleModificators.SuspendLayout();
            this.SuspendLayout();

            this.treeView1.CheckBoxes = true;
            this.treeView1.Location = new System.Drawing.Point(12, 12);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(300, 560);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterCheck += new TreeViewEventHandler(this.treeView1_AfterCheck);

            this.button1.Location = new System.Drawing.Point(676, 580);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);

            this.buttonCancel.Location = new System.Drawing.Point(777, 580);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 25);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);

            this.groupBox1.Controls.Add(this.richTextBoxExample);
            this.groupBox1.Controls.Add(this.richTextBoxLinkParam);
            this.groupBox1.Location = new System.Drawing.Point(320, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(552, 170);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;

            this.richTextBoxLinkParam.BorderStyle = BorderStyle.None;
            this.richTextBoxLinkParam.Location = new System.Drawing.Point(6, 19);
            this.richTextBoxLinkParam.Name = "richTextBoxLinkParam";
            this.richTextBoxLinkParam.ReadOnly = true;
            this.richTextBoxLinkParam.Size = new System.Drawing.Size(540, 40);
            this.richTextBoxLinkParam.TabIndex = 0;

            this.richTextBoxExample.BorderStyle = BorderStyle.None;
            this.richTextBoxExample.Location = new System.Drawing.Point(6, 65);
            this.richTextBoxExample.Name = "richTextBoxExample";
            this.richTextBoxExample.ReadOnly = true;
            this.richTextBoxExample.Size = new System.Drawing.Size(540, 99);
            this.richTextBoxExample.TabIndex = 1;

            this.groupBox2.Controls.Add(this.richTextBoxUsingMath);
            this.groupBox2.Location = new System.Drawing.Point(320, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(552, 120);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;

            this.richTextBoxUsingMath.BorderStyle = BorderStyle.None;
            this.richTextBoxUsingMath.Dock = DockStyle.Fill;
            this.richTextBoxUsingMath.Name = "richTextBoxUsingMath";
            this.richTextBoxUsingMath.ReadOnly = true;
            this.richTextBoxUsingMath.TabIndex = 0;

            this.groupBox3.Controls.Add(this.richTextBoxOrAnd);
            this.groupBox3.Location = new System.Drawing.Point(320, 314);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(552, 120);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;

            this.richTextBoxOrAnd.BorderStyle = BorderStyle.None;
            this.richTextBoxOrAnd.Dock = DockStyle.Fill;
            this.richTextBoxOrAnd.Name = "richTextBoxOrAnd";
            this.richTextBoxOrAnd.ReadOnly = true;
            this.richTextBoxOrAnd.TabIndex = 0;

            this.groupExampleModificators.Controls.Add(this.richTextBoxExampleModificators);
            this.groupExampleModificators.Location = new System.Drawing.Point(320, 440);
            this.groupExampleModificators.Name = "groupExampleModificators";
            this.groupExampleModificators.Size = new System.Drawing.Size(552, 132);
            this.groupExampleModificators.TabIndex = 6;
            this.groupExampleModificators.TabStop = false;

            this.richTextBoxExampleModificators.BorderStyle = BorderStyle.None;
            this.richTextBoxExampleModificators.Dock = DockStyle.Fill;
            this.richTextBoxExampleModificators.Name = "richTextBoxExampleModificators";
            this.richTextBoxExampleModificators.ReadOnly = true;
            this.richTextBoxExampleModificators.TabIndex = 0;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 611);
            this.Controls.Add(this.groupExampleModificators);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.treeView1);
            this.Name = "FormInvoke";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FormInvoke_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupExampleModificators.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Payload kept in each TreeNode.Tag. The constructors set Level to 0 for categories and to
        /// 1 for items, and Node refers back to the TreeNode that holds the item.
        /// </summary>
        internal class TreeItem
        {
            public int Level { get; set; }

            public TreeNode Node { get; set; }

            public Guid Id { get; set; }

            public Guid CategoryId { get; set; }

            public string Label { get; set; }
        }
    }
}
