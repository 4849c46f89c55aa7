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
            this.fg_lv_modificators = ListEditorLayout.List(this, this.OnItemDrag, this.OnDragEnter, this.OnDragDrop);
            this.Load += this.OnFormLoad;
            this.groupBox1 = ListEditorLayout.Buttons(this, this.button1 = ListEditorLayout.Button("Delete", this.OnDeleteClick), this.button2 = ListEditorLayout.Button("Up", this.OnMoveUpClick), this.button3 = ListEditorLayout.Button("Down", this.OnMoveDownClick), this.button4 = ListEditorLayout.Button("OK", this.OnOkClick));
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
            data.Remove();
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
