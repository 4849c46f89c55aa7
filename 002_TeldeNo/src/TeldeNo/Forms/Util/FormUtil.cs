using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using NLog;

namespace TeldeNo.Forms.Util
{
    /// <summary>The dialogs' error log (NLog logger "TeldeNo.Forms").</summary>
    public static class ErrorLog
    {
        private static readonly Logger Logger = LogManager.GetLogger("TeldeNo.Forms");

        public static void Write(string text) => Logger.Error(text);

        public static void Write(Exception ex) => Logger.Error(ex);
    }

    public static class CallerInfo
    {
        public static string GetLocation([CallerMemberName] string member = "", [CallerFilePath] string file = "", [CallerLineNumber] int line = 0) =>
            " (" + System.IO.Path.GetFileName(file) + ":" + line + " " + member + ") ";
    }

    public static class UiInvoker
    {
        /// <summary>Runs the action on the control's UI thread.</summary>
        public static void Run(Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }

    /// <summary>The layout the user-panel list editors share: the draggable list above a row of buttons.</summary>
    public static class ListEditorLayout
    {
        public static ListView List(Form form, ItemDragEventHandler drag, DragEventHandler enter, DragEventHandler drop)
        {
            var list = new ListView { Name = "fg_lv_modificators", View = View.Details, FullRowSelect = true, AllowDrop = true, Dock = DockStyle.Fill };
            list.Columns.Add("", 300);
            list.ItemDrag += drag;
            list.DragEnter += enter;
            list.DragDrop += drop;
            form.Controls.Add(list);
            return list;
        }

        public static GroupBox Buttons(Form form, params Button[] buttons)
        {
            var box = new GroupBox { Name = "groupBox1", Dock = DockStyle.Bottom, Height = 40 };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Name = "button" + (i + 1);
                buttons[i].Location = new System.Drawing.Point(6 + i * 80, 10);
                box.Controls.Add(buttons[i]);
            }
            form.Controls.Add(box);
            form.ClientSize = new System.Drawing.Size(480, 360);
            return box;
        }

        public static Button Button(string text, EventHandler click = null)
        {
            var button = new Button { Text = text };
            if (click != null)
                button.Click += click;
            return button;
        }
    }

    /// <summary>A one-line text entry; Value holds the text when it closes with OK.</summary>
    public class FormInputText : Form
    {
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Top, Name = "textBox" };
        private readonly Button buttonOk = new Button { Text = "OK", Dock = DockStyle.Bottom, Name = "buttonOk" };
        public string Value;

        public FormInputText(string value)
        {
            textBox.Text = value;
            Controls.Add(textBox);
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            buttonOk.Click += (s, e) => { Value = textBox.Text; DialogResult = DialogResult.OK; };
        }
    }

    /// <summary>Edits a global parameter's row (name and value); status_text is "ok" when it is confirmed.</summary>
    public class FormTUG : Form
    {
        private readonly TextBox textBoxName = new TextBox { Dock = DockStyle.Top, Name = "textBoxName" };
        private readonly TextBox textBoxValue = new TextBox { Dock = DockStyle.Top, Name = "textBoxValue" };
        private readonly Button buttonOk = new Button { Text = "OK", Dock = DockStyle.Bottom, Name = "buttonOk" };
        public string status_text = "cancelled";
        public ListViewItem Item;

        public FormTUG(ListViewItem item)
        {
            Item = (ListViewItem)item.Clone();
            textBoxName.Text = item.Text;
            textBoxValue.Text = item.SubItems.Count > 1 ? item.SubItems[1].Text : "";
            Controls.Add(textBoxValue);
            Controls.Add(textBoxName);
            Controls.Add(buttonOk);
            buttonOk.Click += (s, e) =>
            {
                Item.Text = textBoxName.Text;
                if (Item.SubItems.Count > 1)
                    Item.SubItems[1].Text = textBoxValue.Text;
                status_text = "ok";
                Close();
            };
        }
    }

    /// <summary>
    /// Picks shared parameters from the shared-parameter file at the path: ui_selection holds the
    /// picked ones as group → parameter → sample lines, ui_selection_text their names.
    /// </summary>
    public class FormSPFile : Form
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, Name = "list" };
        private readonly Button buttonOk = new Button { Text = "OK", Dock = DockStyle.Bottom, Name = "buttonOk" };
        private readonly Dictionary<string, string> groupOf = new Dictionary<string, string>();
        public string status_text = "cancelled";
        public object ui_selection;
        public List<string> ui_selection_text = new List<string>();

        public FormSPFile(string path, Dictionary<Autodesk.Revit.DB.ElementId, Autodesk.Revit.DB.Element> elements)
        {
            var groups = new Dictionary<string, string>();
            foreach (string[] cells in System.IO.File.ReadAllLines(path).Select(l => l.Split('\t')))
            {
                if (cells[0] == "GROUP" && cells.Length > 2)
                    groups[cells[1]] = cells[2];
                else if (cells[0] == "PARAM" && cells.Length > 5)
                {
                    groupOf[cells[2]] = groups.TryGetValue(cells[5], out string g) ? g : cells[5];
                    list.Items.Add(cells[2]);
                }
            }
            Controls.Add(list);
            Controls.Add(buttonOk);
            buttonOk.Click += (s, e) =>
            {
                var selection = new Dictionary<string, object>();
                foreach (string name in list.CheckedItems)
                {
                    if (!selection.TryGetValue(groupOf[name], out object group))
                        selection[groupOf[name]] = group = new Dictionary<string, object>();
                    ((Dictionary<string, object>)group)[name] = new List<object> { name };
                    ui_selection_text.Add(name);
                }
                ui_selection = selection;
                status_text = "ok";
                Close();
            };
        }
    }

    public static class FormUIInput
    {
        /// <summary>Shows a text read-only in front of its owner.</summary>
        public class PreviewForm : Form
        {
            public readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Name = "textBox" };

            public PreviewForm(Form owner, string text)
            {
                Owner = owner;
                Text = text.Split('\n')[0];
                textBox.Text = text;
                Controls.Add(textBox);
            }

            public static string JoinLines(List<string> lines) => string.Join(Environment.NewLine, lines);
        }
    }

    public static class BParametersCollection
    {
        public class BParameter
        {
            public string Name { get; set; }
        }
    }

    /// <summary>The parameters of the active document, looked up by name.</summary>
    public class UParameterBuilder
    {
        private static readonly UParameterBuilder Instance = new UParameterBuilder();

        public static UParameterBuilder GetInstance() => Instance;

        /// <summary>Whether a parameter of that name is bound in the active document.</summary>
        public bool Exists(BParametersCollection.BParameter parameter)
        {
            var doc = C.AC?.Document;
            if (doc == null)
                return false;
            var it = doc.ParameterBindings.ForwardIterator();
            while (it.MoveNext())
                if (it.Key?.Name == parameter.Name)
                    return true;
            return false;
        }
    }
}

namespace TeldeNo.Schemas
{
    public static class UNDO_DEFINITIONS
    {
        public const string SPR_STORAGE = "SPR_STORAGE";
    }

    /// <summary>Keeps named object trees for the session (in memory), one per key.</summary>
    public static class ExtensibleStorageEntity
    {
        private static readonly Dictionary<string, Dictionary<string, object>> Session = new Dictionary<string, Dictionary<string, object>>();

        public static bool setObjectsToStorage(string key, Dictionary<string, object> objects, bool append)
        {
            if (objects == null)
                return false;
            if (append && Session.TryGetValue(key, out var old))
                foreach (var pair in objects)
                    old[pair.Key] = pair.Value;
            else
                Session[key] = objects;
            return true;
        }

        public static void getObjectsFromStorage(string key, out Dictionary<string, object> objects)
        {
            objects = Session.TryGetValue(key, out var stored) ? stored : new Dictionary<string, object>();
        }
    }
}
