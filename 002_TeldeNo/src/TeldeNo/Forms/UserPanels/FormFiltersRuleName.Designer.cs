namespace TeldeNo.Forms.UserPanels
{
    using TeldeNo.Forms.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FormFiltersRuleName : Form
    {
        public string status_text;
        public List<string> ui_selection_text;
        private TreeView treeView;
        private IContainer components;
        private ToolTip toolTip1;
        public System.Windows.Forms.ListView fg_lv_modificators;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private GroupBox groupBox1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormFiltersRuleName(System.Windows.Forms.TreeView treeView1)
        {
            this.treeView = treeView1;
            this.InitializeComponent();
        }

        private static ListViewItem CloneItem(ListViewItem item) => (ListViewItem)item.Clone();

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.fg_lv_modificators = new System.Windows.Forms.ListView { Name = "fg_lv_modificators", View = View.Details, FullRowSelect = true, AllowDrop = true, Dock = DockStyle.Fill };
            this.fg_lv_modificators.ItemDrag += this.OnItemDrag;
            this.fg_lv_modificators.DragEnter += this.OnDragEnter;
            this.fg_lv_modificators.DragDrop += this.OnDragDrop;
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.fg_lv_modificators.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.Load += this.OnFormLoad;
            this.groupBox1 = new GroupBox { Name = "groupBox1", Dock = DockStyle.Bottom, Height = 40 };
            this.button1 = new Button { Name = "button1", Text = "Delete", Location = new Point(6, 10) };
            this.button1.Click += this.OnDeleteClick;
            this.groupBox1.Controls.Add(this.button1);
            this.button2 = new Button { Name = "button2", Text = "Up", Location = new Point(86, 10) };
            this.button2.Click += this.OnMoveUpClick;
            this.groupBox1.Controls.Add(this.button2);
            this.button3 = new Button { Name = "button3", Text = "Down", Location = new Point(166, 10) };
            this.button3.Click += this.OnMoveDownClick;
            this.groupBox1.Controls.Add(this.button3);
            this.button4 = new Button { Name = "button4", Text = "OK", Location = new Point(246, 10) };
            this.button4.Click += this.OnOkClick;
            this.groupBox1.Controls.Add(this.button4);
            this.Controls.Add(this.fg_lv_modificators);
            this.Controls.Add(this.groupBox1);
            this.ClientSize = new Size(480, 360);
            this.Name = "FormFiltersRuleName";
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCancelClick(object a, EventArgs b)
        {
            try
            {
                if (this.treeView.SelectedNode == null)
                    return;
                this.status_text = "cancelled";
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorLog.Write(EncodedStrings.Get(39192));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnKwordEdit(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeleteClick(object a, EventArgs b)
        {
            if (this.fg_lv_modificators.SelectedItems.Count <= 0)
                return;
            try
            {
                foreach (ListViewItem listViewItem in this.fg_lv_modificators.SelectedItems[0].ListView.SelectedItems)
                    listViewItem.Remove();
            }
            catch (Exception ex)
            {
                ErrorLog.Write(EncodedStrings.Get(39258));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemDrag(object a, ItemDragEventArgs b)
        {
            this.fg_lv_modificators.DoDragDrop(new DataObject(EncodedStrings.Get(33858), b.Item), DragDropEffects.Move);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragEnter(object a, DragEventArgs b)
        {
            b.Effect = !b.Data.GetDataPresent(EncodedStrings.Get(33858), false) ? DragDropEffects.None : DragDropEffects.Move;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragDrop(object a, DragEventArgs b)
        {
            ListViewItem data = (ListViewItem)b.Data.GetData(EncodedStrings.Get(33858));
            ListViewItem itemAt = this.fg_lv_modificators.GetItemAt(this.fg_lv_modificators.PointToClient(new Point(b.X, b.Y)).X, this.fg_lv_modificators.PointToClient(new Point(b.X, b.Y)).Y);
            if (itemAt == null)
                this.fg_lv_modificators.Items.Insert(this.fg_lv_modificators.Items.Count, FormFiltersRuleName.CloneItem(data));
            else
                this.fg_lv_modificators.Items.Insert(itemAt.Index, FormFiltersRuleName.CloneItem(data));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMoveUpClick(object a, EventArgs b)
        {
            List<int> intList = new List<int>();
            foreach (int selectedIndex in this.fg_lv_modificators.SelectedIndices)
                intList.Add(selectedIndex);
            if (intList.Contains(0))
                return;
            intList.Sort();
            this.fg_lv_modificators.BeginUpdate();
            foreach (int index in intList)
            {
                ListViewItem listViewItem = this.fg_lv_modificators.Items[index];
                this.fg_lv_modificators.Items.RemoveAt(index);
                this.fg_lv_modificators.Items.Insert(index - 1, listViewItem);
            }
            this.fg_lv_modificators.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOkClick(object a, EventArgs b)
        {
            UiInvoker.Run(this.fg_lv_modificators, new Action(this.ApplySelection));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMoveDownClick(object a, EventArgs b)
        {
            List<int> intList = new List<int>();
            foreach (int selectedIndex in this.fg_lv_modificators.SelectedIndices)
                intList.Add(selectedIndex);
            if (intList.Contains(this.fg_lv_modificators.Items.Count - 1))
                return;
            intList.Sort();
            intList.Reverse();
            this.fg_lv_modificators.BeginUpdate();
            foreach (int num in intList)
            {
                int index = num + 1;
                ListViewItem listViewItem = this.fg_lv_modificators.Items[index];
                this.fg_lv_modificators.Items.RemoveAt(index);
                this.fg_lv_modificators.Items.Insert(num, listViewItem);
            }
            this.fg_lv_modificators.EndUpdate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormLoad(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplySelection()
        {
            try
            {
                List<string> stringList = new List<string>();
                for (int index = 0; index < this.fg_lv_modificators.Items.Count; ++index)
                    stringList.Add(this.fg_lv_modificators.Items[index].Text);
                this.status_text = "ok";
                this.ui_selection_text = stringList;
                this.treeView.Enabled = true;
                this.Close();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
