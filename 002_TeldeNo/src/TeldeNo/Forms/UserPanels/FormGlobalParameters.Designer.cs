namespace TeldeNo.Forms.UserPanels
{
    using Autodesk.Revit.ApplicationServices;
    using TeldeNo.Forms.Util;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FormGlobalParameters : Form
    {
        public string status_text;
        private UParameterType _utype;
        private IContainer components;
        private ToolTip toolTip1;
        public System.Windows.Forms.ListView fg_lv_modificators;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private GroupBox groupBox1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Localize(object a, LanguageType b) => StringConverter.Convert(a);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormGlobalParameters(UParameterType utype)
        {
            this._utype = utype;
            this.InitializeComponent();
        }

        /// <summary>The list's rows as they stand become the global parameters kept by the dialog.</summary>
        private void SaveParameters()
        {
            this.Parameters = new System.Collections.Generic.List<string>();
            foreach (ListViewItem item in this.fg_lv_modificators.Items)
                this.Parameters.Add(item.Text);
        }

        public System.Collections.Generic.List<string> Parameters;

        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip1 = new ToolTip(this.components);
            this.fg_lv_modificators = ListEditorLayout.List(this, this.OnItemDrag, this.OnDragEnter, this.OnDragDrop);
            this.groupBox1 = ListEditorLayout.Buttons(this, this.button1 = ListEditorLayout.Button("Delete", this.OnDeleteSelectedClick), this.button2 = ListEditorLayout.Button("Edit", this.OnEditClick), this.button3 = ListEditorLayout.Button("Remove", this.OnRemoveParameterClick), this.button4 = ListEditorLayout.Button("OK", this.OnOkClick), this.button5 = ListEditorLayout.Button("Cancel"));
            this.Name = "FormGlobalParameters";
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeleteSelectedClick(object a, EventArgs b)
        {
            try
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
            catch (Exception ex)
            {
                ErrorLog.Write(EncodedStrings.Get(39395) + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnKwordEdit(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnEditClick(object a, EventArgs b)
        {
            try
            {
                if (this.fg_lv_modificators.SelectedItems.Count != 1)
                    return;
                FormTUG formTug = new FormTUG(this.fg_lv_modificators.SelectedItems[0]);
                formTug.Owner = this;
                formTug.ShowDialog();
                if (formTug.status_text != "ok")
                    return;
                try
                {
                    foreach (ListViewItem listViewItem in this.fg_lv_modificators.SelectedItems[0].ListView.SelectedItems)
                        listViewItem.Remove();
                }
                catch (Exception ex)
                {
                    ErrorLog.Write(EncodedStrings.Get(39497) + CallerInfo.GetLocation() + ex);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Write(EncodedStrings.Get(39534) + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRemoveParameterClick(object a, EventArgs b)
        {
            if (this.fg_lv_modificators.SelectedItems.Count <= 0)
                return;
            if (UParameterBuilder.GetInstance().Exists(new BParametersCollection.BParameter()
            {
                Name = this.fg_lv_modificators.SelectedItems[0].Text
            }) && MessageBox.Show(Localize(Environment.NewLine + Environment.NewLine + EncodedStrings.Get(39565) + Environment.NewLine + EncodedStrings.Get(39590), LanguageType.English_USA), EncodedStrings.Get(39627), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            this.fg_lv_modificators.SelectedItems[0].Remove();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemDrag(object a, ItemDragEventArgs b)
        {
            this.fg_lv_modificators.DoDragDrop(new DataObject(ReplacementList.Decode("⯊⯯⯗⯑⯶⯤⯲⯴⯶⯺⯶⯫"), b.Item), DragDropEffects.Move);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragEnter(object a, DragEventArgs b) => b.Effect = !b.Data.GetDataPresent(ReplacementList.Decode("⯊⯯⯗⯑⯶⯤⯲⯴⯶⯺⯶⯫"), false) ? DragDropEffects.None : DragDropEffects.Move;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDragDrop(object a, DragEventArgs b)
        {
            ListViewItem data = (ListViewItem)b.Data.GetData(ReplacementList.Decode("⯊⯯⯗⯑⯶⯤⯲⯴⯶⯺⯶⯫"));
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
        private void OnOkClick(object a, EventArgs b)
        {
            UiInvoker.Run(this.fg_lv_modificators, new Action(this.SaveParameters));
            this.status_text = "ok";
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
    }
}
