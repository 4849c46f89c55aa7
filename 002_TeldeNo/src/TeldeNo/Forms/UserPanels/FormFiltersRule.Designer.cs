namespace TeldeNo.Forms.UserPanels
{
    using TeldeNo.Forms.Util;
    using TeldeNo.Schemas;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FormFiltersRule : Form
    {
        public string status_text;
        public List<string> ui_selection_text;
        private string _pathSelection;
        private IContainer components;
        private ToolTip toolTip1;
        public System.Windows.Forms.ListView fg_lv_modificators;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private GroupBox groupBox1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private Button button1;
        private Label label1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormFiltersRule(string path_selection)
        {
            this.status_text = "cancelled";
            this._pathSelection = path_selection;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCancelClick(object a, EventArgs b)
        {
            this.status_text = "cancelled";
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnKwordEdit(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormLoad(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOkClick(object a, EventArgs b)
        {
            if (this.fg_lv_modificators.SelectedItems.Count <= 0)
                return;
            switch (this.fg_lv_modificators.SelectedItems[0].Tag)
            {
                case "rb_builtin":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_shared":
                    FormSPFile formSpFile = new FormSPFile(this._pathSelection, new Dictionary<Autodesk.Revit.DB.ElementId, Autodesk.Revit.DB.Element>());
                    formSpFile.Owner = this;
                    formSpFile.ShowDialog();
                    if (formSpFile.status_text != "cancelled" && ExtensibleStorageEntity.setObjectsToStorage(UNDO_DEFINITIONS.SPR_STORAGE, (Dictionary<string, object>)formSpFile.ui_selection, false))
                    {
                        this.ui_selection_text = formSpFile.ui_selection_text;
                        this.status_text = "shared";
                        this.Close();
                        break;
                    }
                    break;
                case "rb_line":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_pipe":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_duct":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_ductfitting":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_pipefitting":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_ductaccessory":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_pipeaccessory":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_pipecurves":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                case "rb_other":
                    this.status_text = "cancelled";
                    this.Close();
                    break;
                default:
                    this.status_text = "cancelled";
                    this.Close();
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemDrag(object a, ItemDragEventArgs b)
        {
            this.fg_lv_modificators.DoDragDrop(new DataObject(StringTable.Get(34992), b.Item), DragDropEffects.Move);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragEnter(object a, DragEventArgs b)
        {
            b.Effect = !b.Data.GetDataPresent(StringTable.Get(34992), false) ? DragDropEffects.None : DragDropEffects.Move;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragDrop(object a, DragEventArgs b)
        {
            ListViewItem data = (ListViewItem)b.Data.GetData(StringTable.Get(34992));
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
        private void OnPreviewClick(object a, EventArgs b)
        {
            List<string> spsamples = new List<string>();
            ExtensibleStorageEntity.getObjectsFromStorage(UNDO_DEFINITIONS.SPR_STORAGE, out Dictionary<string, object> storage);
            foreach (KeyValuePair<string, object> keyValuePair in storage)
            {
                foreach (KeyValuePair<string, object> group in (Dictionary<string, object>)keyValuePair.Value)
                {
                    foreach (KeyValuePair<string, object> entry in (Dictionary<string, object>)group.Value)
                    {
                        foreach (object sample in (List<object>)entry.Value)
                            spsamples.Add(sample.ToString());
                    }
                }
            }
            new FormUIInput.PreviewForm(this, "Просмотр - " + FormUIInput.PreviewForm.JoinLines(spsamples)).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectionChanged(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnListClick(object a, EventArgs b)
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
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.fg_lv_modificators = ListEditorLayout.List(this, this.OnItemDrag, this.OnDragEnter, this.OnDragDrop);
            this.fg_lv_modificators.SelectedIndexChanged += this.OnSelectionChanged;
            this.fg_lv_modificators.Click += this.OnListClick;
            foreach (string tag in new[] { "rb_builtin", "rb_shared", "rb_line", "rb_pipe", "rb_duct", "rb_ductfitting", "rb_pipefitting", "rb_ductaccessory", "rb_pipeaccessory", "rb_pipecurves", "rb_other" })
                this.fg_lv_modificators.Items.Add(new ListViewItem(tag.Substring(3)) { Tag = tag });
            this.label1 = new Label { Name = "label1", Dock = DockStyle.Top };
            this.Controls.Add(this.label1);
            this.Load += this.OnFormLoad;
            this.groupBox1 = ListEditorLayout.Buttons(this, this.button1 = ListEditorLayout.Button("OK", this.OnOkClick), this.button2 = ListEditorLayout.Button("Cancel", this.OnCancelClick), this.button3 = ListEditorLayout.Button("Preview", this.OnPreviewClick), this.button4 = ListEditorLayout.Button(""), this.button5 = ListEditorLayout.Button(""), this.button6 = ListEditorLayout.Button(""));
            this.Name = "FormFiltersRule";
        }
    }
}
