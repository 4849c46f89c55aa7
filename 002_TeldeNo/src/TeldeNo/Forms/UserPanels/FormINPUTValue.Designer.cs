namespace TeldeNo.Forms.UserPanels
{
    using CustomListView;
    using TeldeNo.Forms.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FormINPUTValue : Form
    {
        private Autodesk.Revit.DB.Element _element;
        public string Value;
        public bool _isSelectMod;
        private IContainer components;
        private Button button1;
        private Button button2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public ListViewEx listViewMain;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private Label label1;
        private Button button3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormINPUTValue(
          string Namepar,
          List<string> Names,
          List<string> values,
          List<string> Comments,
          Autodesk.Revit.DB.Element elem,
          bool isSelectMod = false)
        {
            this._element = elem;
            this._isSelectMod = isSelectMod;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOkClick(object a, EventArgs b)
        {
            this.Value = this._element == null || this.listViewMain.SelectedItems.Count == 0 ? "" : this.listViewMain.SelectedItems[0].Text;
            if (this.listViewMain.SelectedItems.Count > 0)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFormLoad(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAddClick(object a, EventArgs b)
        {
            FormInputText formInputText = new FormInputText(this.listViewMain.SelectedItems.Count > 0 ? this.listViewMain.SelectedItems[this.listViewMain.SelectedItems.Count - 1].Text : "");

            formInputText.Owner = this;
            if (formInputText.ShowDialog() != DialogResult.OK)
                return;
            ListViewDataItem listViewDataItem = new ListViewDataItem();
            listViewDataItem.Text = formInputText.Value;
            listViewDataItem.SubItems.Add(new ListViewDataSubItem()
            {
                Text = TextCipher.Decode("bmQ:k%").ToString(),
                Value = ""
            });
            listViewDataItem.SubItems.Add(new ListViewDataSubItem()
            {
                Text = "-",
                Value = ""
            });
            this.listViewMain.DataItems.Add(listViewDataItem);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) => base.Dispose(disposing);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.listViewMain = new ListViewEx { Name = "listViewMain", View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill };
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.listViewMain.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader4, this.columnHeader5 });
            this.label1 = new Label { Name = "label1", Dock = DockStyle.Top };
            this.button1 = new Button { Name = "button1", Text = "OK", Dock = DockStyle.Bottom };
            this.button1.Click += this.OnOkClick;
            this.button2 = new Button { Name = "button2", Text = "Cancel", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            this.button3 = new Button { Name = "button3", Text = "Add", Dock = DockStyle.Bottom };
            this.button3.Click += this.OnAddClick;
            this.Controls.AddRange(new Control[] { this.listViewMain, this.label1, this.button3, this.button2, this.button1 });
            this.Load += this.OnFormLoad;
            this.Name = "FormINPUTValue";
        }
    }
}
