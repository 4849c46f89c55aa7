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

    public partial class FormINPUT : Form
    {
        public List<string> _names;
        public List<string> _comments;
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
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private Button button5;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormINPUT(List<string> names, List<string> comments)
        {
            this._names = names;
            this._comments = comments;
            this.InitializeComponent();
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
                ErrorLog.Write(EncodedStrings.Get(39258) + CallerInfo.GetLocation() + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnKwordEdit(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMoveUpClick(object a, EventArgs b)
        {
            if (this.fg_lv_modificators.Items.Count == 0)
                return;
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
        private void OnMoveDownClick(object a, EventArgs b)
        {
            if (this.fg_lv_modificators.Items.Count == 0)
                return;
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
        private void OnItemDrag(object a, ItemDragEventArgs b)
        {
            this.fg_lv_modificators.DoDragDrop(new DataObject(StringCipher.Decode("ÚÔÏ×ÙÙÞÚÌÓ"), b.Item), DragDropEffects.Move);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragEnter(object a, DragEventArgs b)
        {
            b.Effect = !b.Data.GetDataPresent(StringCipher.Decode("ÚÔÏ×ÙÙÞÚÌÓ"), false) ? DragDropEffects.None : DragDropEffects.Move;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragDrop(object a, DragEventArgs b)
        {
            ListViewItem data = (ListViewItem)b.Data.GetData(StringCipher.Decode("ÚÔÏ×ÙÙÞÚÌÓ"));
            ListViewItem itemAt = this.fg_lv_modificators.GetItemAt(this.fg_lv_modificators.PointToClient(new Point(b.X, b.Y)).X, this.fg_lv_modificators.PointToClient(new Point(b.X, b.Y)).Y);
            if (itemAt != null && data.Index == itemAt.Index)
                return;
            if (itemAt == null)
            {
                this.fg_lv_modificators.Items.Remove(data);
                this.fg_lv_modificators.Items.Add(data);
            }
            else
            {
                int targetIndex = itemAt.Index;
                this.fg_lv_modificators.Items.Remove(data);
                this.fg_lv_modificators.Items.Insert(targetIndex, data);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOkClick(object a, EventArgs b) => UiInvoker.Run(this.fg_lv_modificators, new Action(this.ApplyNames));

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.fg_lv_modificators = ListEditorLayout.List(this, this.OnItemDrag, this.OnDragEnter, this.OnDragDrop);
            this.groupBox1 = ListEditorLayout.Buttons(this, this.button1 = ListEditorLayout.Button("Delete", this.OnDeleteClick), this.button2 = ListEditorLayout.Button("Up", this.OnMoveUpClick), this.button3 = ListEditorLayout.Button("Down", this.OnMoveDownClick), this.button4 = ListEditorLayout.Button("OK", this.OnOkClick), this.button5 = ListEditorLayout.Button("Cancel"));
            this.Name = "FormINPUT";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyNames()
        {
            try
            {
                List<string> stringList = new List<string>();
                for (int index = 0; index < this.fg_lv_modificators.Items.Count; ++index)
                    stringList.Add(this.fg_lv_modificators.Items[index].Text);
                this._names = stringList;
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorLog.Write(ex);
            }
        }
    }
}
