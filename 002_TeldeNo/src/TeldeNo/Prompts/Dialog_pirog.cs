/*
 * Defines a Windows Forms dialog with a list view of name and value columns, add, remove, clear,
 * OK and Cancel buttons, and drag handlers. As shown, the constructor and every handler have empty
 * bodies. So InitializeComponent is never run, modificatorsOld is not stored, and modificators
 * keeps null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Prompts
{
  public class Dialog_pirog : Form
  {
    /// <summary>
    /// Static, so one ListView reference is shared by every dialog object rather than held per
    /// form.
    /// </summary>
    public static ListView List_View_Pigog;
    private Button buttonOk;
    private Button buttonCancel;
    private GroupBox groupBoxModificators;
    private Button buttonAdd;
    private Button buttonRemove;
    private Button buttonClear;
    public ListView fg_lv_modificators;
    private ColumnHeader columnName;
    private ColumnHeader columnValue;
    private IContainer components;
    private ToolTip toolTip;
    private Label labelHint;
    private Label labelTitle;
    public string modificators;

    public Dialog_pirog(string modificatorsOld)
    { }

    protected override void Dispose(bool disposing) { }

    private void InitializeComponent() { }

    private void OnDialogLoad(object sender, EventArgs e) { }

    /// <summary>
    /// Public, unlike the other handlers, so it can be wired to events from outside this form.
    /// </summary>
    public void OnKwordEdit(object sender, EventArgs e) { }

    private void OnAddClick(object sender, EventArgs e) { }

    private void OnRemoveClick(object sender, EventArgs e) { }

    private void OnClearClick(object sender, EventArgs e) { }

    private void OnItemDrag(object sender, ItemDragEventArgs e) { }

    private void OnDragEnter(object sender, DragEventArgs e) { }

    private void OnDragDrop(object sender, DragEventArgs e) { }

    private void OnOkClick(object sender, EventArgs e) { }

    private void OnCancelClick(object sender, EventArgs e) { }

    private void OnListDoubleClick(object sender, EventArgs e) { }

    private void OnSelectionChanged(object sender, EventArgs e) { }
  }
}
