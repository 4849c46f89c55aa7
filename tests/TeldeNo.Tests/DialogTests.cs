using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using RevitHost;
using Xunit;
using TeldeNo.Forms;
using TeldeNo.Forms.FormCreatorElement;
using TeldeNo.Forms.FormParamFormula.CreateProjectElement;
using TeldeNo.Forms.FormParamFormula.CreateProjectElement.UI_Dialogs;
using TeldeNo.Forms.FormParamFormula.ModifForms;
using TeldeNo.Forms.McUApp;
using TeldeNo.Forms.UserPanels;

namespace TeldeNo.Tests
{
    /// <summary>The WinForms dialogs driven through their own controls and handlers.</summary>
    public class DialogTests
    {
        private static T Get<T>(object form, string field) =>
            (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        private static void Raise(object control, string on, EventArgs args) =>
            control.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });

        /// <summary>Runs the action; each modal dialog it opens is handed to answer (which closes it) and named in the result.</summary>
        private static List<string> Modal(Action action, Action<Form> answer = null)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    seen.Add(f.GetType().Name + ": " + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                    if (answer != null) answer(f); else f.Close();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return seen;
        }

        private static Host Model()
        {
            Host host = Hosts.TeldeNo("Models/dialogs-model.json");
            autodeskDocuments.Instance = host.UIApplication;
            return host;
        }

        private static string Console(Action action)
        {
            var writer = new StringWriter();
            TextWriter old = System.Console.Out;
            System.Console.SetOut(writer);
            try { action(); } finally { System.Console.SetOut(old); }
            return writer.ToString();
        }

        [Fact]
        public void WhereParam_builds_condition_and_value_lines_from_the_parameter_list()
        {
            Host host = Model();
            var form = new Form_WhereParam(host.Document.GetElement(new ElementId(20)), new List<string> { "Mark", "Length" }, new List<string> { "Width" }, "Length", "", "");
            Assert.Equal(new object[] { "A.", "Mark", "Length", "B.", "Width" }, form.comboBox1.Items.Cast<object>());
            Assert.Equal("Length", form.comboBox1.SelectedItem);
            Raise(form.comboBox1, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Raise(form.comboBox1, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.Equal("Length\n", form.richTextBox1.Text);
            Assert.Equal("@Length\n", form.richTextBox2.Text);
            // A pasted fragment becomes the first parameter whose name holds it; an unknown line becomes empty.
            Clipboard.SetText("Wid\nxyz");
            Raise(form.richTextBox1, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Equal("Length\nWidth\n", form.richTextBox1.Text);
            Assert.Equal("@Length\n@Width\n", form.richTextBox2.Text);
            // Lines copied with CR+LF ends keep their match, and every value line gets its "@".
            Clipboard.SetText("Mar\r\nWid");
            Raise(form.richTextBox1, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
            Assert.Equal("Length\nWidth\nMark\nWidth", form.richTextBox1.Text);
            Assert.Equal("@Length\n@Width\n@Mark\n@Width", form.richTextBox2.Text);

            // The test button evaluates the condition lines on the selected elements; no match is reported.
            host.Pick(new long[] { 20 });
            form.Show();
            form.richTextBox1.Text = "Length > 10\nHeight = 3";
            Assert.Empty(Modal(() => Get<Button>(form, "button3").PerformClick()));
            form.richTextBox1.Text = "Length > 10\nMark = 'W2'";
            Assert.Single(Modal(() => Get<Button>(form, "button3").PerformClick()), m => m.StartsWith("MessageBoxForm"));
            // a condition whose value is text, not a number, ends quietly
            form.richTextBox1.Text = "Mark";
            Assert.Empty(Modal(() => Get<Button>(form, "button3").PerformClick()));
            form.Close();
        }

        [Fact]
        public void CreateElement_formula_of_a_project_parameter_warns_on_a_type_mismatch_and_keeps_it_on_OK()
        {
            Host host = Model();
            Element storage = host.Document.GetElement(new ElementId(10));
            var form = new Form_CreateElement(storage, "Comments", null);
            Assert.Equal(form._lst_params_inst, form._lst_params_type);
            Assert.Contains("Comments", form._lst_params_inst);
            Assert.Contains("Type Mark", form._lst_params_inst);
            ComboBox names = Get<ComboBox>(form, "comboBox1");
            string output = Console(() => names.SelectedItem = "Comments");
            Assert.Contains("TaskDialog Quavevia: The formula gives a value of type autodesk.spec:spec.int64-2.0.0", output);
            Assert.Equal("proj.param.Comments", Get<RichTextBox>(form, "richTextBox1").Text);
            Assert.Equal("Comments", form._Namepar); // the formula the pick writes keeps the pick
            Assert.Null(form._RESULT_FORMULA);
            form.Show();
            Console(() => Get<Button>(form, "button1").PerformClick());
            Assert.Equal("proj.param.Comments", form._RESULT_FORMULA);
            // typing a formula of another type warns on no keystroke and keeps what is typed
            Assert.DoesNotContain("TaskDialog", Console(() => Get<RichTextBox>(form, "richTextBox1").Text = "1"));
            Assert.Equal("1", form._RESULT_FORMULA);
            form.Close();

            // An ordinary element, such as a wall, opens the form too.
            Assert.Contains("Mark", new Form_CreateElement(host.Document.GetElement(new ElementId(20)), "Mark", null)._lst_params_inst);
        }
    
        [Fact]
        public void Modifier_trees_list_the_documents_categories_and_families_and_check_the_formulas_path()
        {
            Host host = Model();
            Element wall = host.Document.GetElement(new ElementId(20));
            var invoke = new FormInvoke(wall, "NoSuchLibrary");
            TreeView tree = Get<TreeView>(invoke, "treeView1");
            Assert.Equal(new[] { "Doors", "ProjectInformation", "Walls", "Single Door" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("FormInvoke", invoke.Text);
            string xml = Path.Combine(Hosts.Dir, "modifiers.xml");
            File.WriteAllText(xml, "<tree><node name=\"a\"/></tree>");
            Assert.Equal("<tree><node name=\"a\" /></tree>", invoke.GetXMLAsString(xml));

            var where = new FormModificatorsWhere(wall, "Doors; Single Door");
            where.Show();
            tree = Get<TreeView>(where, "treeView1");
            Assert.Equal(new[] { "Single Door" }, tree.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => n.Text));
            Get<Button>(where, "buttonAll").PerformClick();
            Assert.True(tree.Nodes.Cast<TreeNode>().All(n => n.Checked));
            Get<Button>(where, "button2").PerformClick();
            Assert.True(tree.Nodes.Cast<TreeNode>().All(n => !n.Checked));
            where.Close();
        }

        [Fact]
        public void Formula_snippet_dialogs_store_their_snippet_in_formula_on_OK()
        {
            Host host = Model();
            Element wall = host.Document.GetElement(new ElementId(20));
            var box = new UI_Mc_MessageBox(wall, "Mark", "T", "note", "Info|Warning", "Yes|No");
            box.Show();
            Get<ComboBox>(box, "comboBox1").SelectedIndex = 1;
            Assert.Equal("Return String - >  {label = No,type =Info}", Get<RichTextBox>(box, "richTextBox3").Text);
            Get<Button>(box, "button1").PerformClick();
            Assert.Equal("{label = No,type =Info}", UI_Mc_MessageBox._formula);

            var task = new UI_Mc_TaskDialog(wall, "Mark", "Title", "icon", "text", "OK|Cancel", "Open|Save", "foot");
            task.Show();
            Get<CheckBox>(task, "checkBox7").Checked = true;
            Get<Button>(task, "button1").PerformClick();
            Assert.Equal("{label =\"OK|Cancel\", value = \"1 # Open\"}", UI_Mc_TaskDialog._formula);

            var explorer = new UI_Explorer(wall, "Mark", "\\Docs");
            explorer.Show();
            Get<Button>(explorer, "button1").PerformClick();
            Assert.Equal("TeldeNo\\UI_Explorer\\Docs", UI_Explorer._formula);

            // Form_Create_UI lists the values of the element's parameters of that name.
            var create = new Form_Create_UI(wall, "Mark", "", "");
            create.Show();
            Assert.Equal("W1", Get<RichTextBox>(create, "richTextBox2").Text);
            Get<Label>(create, "label2").Text = "a+b";
            Get<Button>(create, "buttonPrimary").PerformClick();
            Assert.Equal("a+b", Form_Create_UI._formula);
            // an element with no parameter of that name opens with empty lists
            var none = new Form_Create_UI(wall, "NoSuchParameter", "", "");
            Raise(none, "OnLoad", EventArgs.Empty);
            Assert.Equal("", Get<RichTextBox>(none, "richTextBox2").Text);
        }

        [Fact]
        public void Language_boxes_each_choose_their_own_language()
        {
            var form = new UP_LanguageNames("n", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            CheckBox spanish = Get<CheckBox>(form, "cb_Spanish");
            Assert.Same(Get<GroupBox>(form, "groupBoxLanguages"), spanish.Parent);
            Assert.True(spanish.Parent.ClientRectangle.Contains(Get<Button>(form, "but_browse_Chinese_Traditional").Bounds));
            spanish.Checked = true;
            Assert.Equal("2", TeldeNo.Properties.Settings.Default.Language);
            Assert.Equal(Autodesk.Revit.ApplicationServices.LanguageType.Spanish, ClsParallel.ClsR_ProjSettings_Svc.LanguageKey);
            Assert.False(Get<CheckBox>(form, "cb_German").Checked);
            Get<CheckBox>(form, "cb_Korean").Checked = true;
            Assert.Equal("9", TeldeNo.Properties.Settings.Default.Language);
            Assert.False(Get<CheckBox>(form, "cb_Italian").Checked);
            Get<CheckBox>(form, "cb_German").Checked = true;
            Assert.Equal(Autodesk.Revit.ApplicationServices.LanguageType.German, ClsParallel.ClsR_ProjSettings_Svc.LanguageKey);
        }

        [Fact]
        public void Key_tree_keeps_the_key_list_and_renames_a_key_through_the_name_dialog()
        {
            var form = new UP_TreeViewUtils();
            TreeNode group = form.treeView1.Nodes.Add("Tab").Nodes.Add("Group");
            group.Nodes.Add("KeyA");
            group.Nodes.Add("1");
            form.treeView1.SelectedNode = group;
            var menu = Get<ContextMenuStrip>(form, "contextMenuStrip6");
            Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[4]));
            Assert.Equal(new[] { "KeyA" }, Newtonsoft.Json.JsonConvert.DeserializeObject<List<string>>(SettingsStore.Registry.Value("Key_List", "")));
            // The name dialog confirms on Enter, not on a typed letter; the new name is read after it is disposed.
            var opened = Modal(() => Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[0])), f =>
            {
                var name = (Mc_UApp_Name)f;
                Get<TextBox>(name, "textBox1").Text = "KeyB";
                Raise(Get<TextBox>(name, "textBox1"), "OnKeyPress", new KeyPressEventArgs('B'));
                Assert.False(name.IsDisposed);
                Raise(Get<TextBox>(name, "textBox1"), "OnKeyPress", new KeyPressEventArgs('\r'));
            });
            Assert.Single(opened);
            Assert.Equal("KeyB", group.Text);

            // The .NET DLL list deletes the files that are checked when approved.
            string dll = Path.Combine(Hosts.Dir, "unused.dll");
            File.WriteAllText(dll, "");
            var dlls = new Mc_UApp_NETdll();
            dlls.Show();
            Get<CheckedListBox>(dlls, "checkedListBox1").Items.Add(dll, true);
            Get<Button>(dlls, "button1").PerformClick();
            Assert.False(File.Exists(dll));
        }

        [Fact]
        public void List_editors_move_delete_and_return_their_rows()
        {
            var input = new FormINPUT(new List<string>(), new List<string>());
            input.Show();
            foreach (string name in new[] { "a", "b", "c" })
                input.fg_lv_modificators.Items.Add(name);
            input.fg_lv_modificators.Items[2].Selected = true;
            Get<Button>(input, "button2").PerformClick(); // up
            Assert.Equal("acb", string.Concat(input.fg_lv_modificators.Items.Cast<ListViewItem>().Select(i => i.Text)));
            Get<Button>(input, "button1").PerformClick(); // delete
            Get<Button>(input, "button4").PerformClick(); // OK
            Assert.Equal(new[] { "a", "b" }, input._names);
            // A row dropped below the last item moves to the end instead of being lost.
            var dropped = new FormINPUT(new List<string>(), new List<string>());
            dropped.Show();
            foreach (string name in new[] { "a", "b", "c" })
                dropped.fg_lv_modificators.Items.Add(name);
            var drop = new DragEventArgs(new DataObject(StringCipher.Decode("ÚÔÏ×ÙÙÞÚÌÓ"), dropped.fg_lv_modificators.Items[0]), 0, -10000, -10000, DragDropEffects.Move, DragDropEffects.Move);
            typeof(FormINPUT).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object), typeof(DragEventArgs) }, null).Invoke(dropped, new object[] { null, drop });
            Get<Button>(dropped, "button4").PerformClick(); // OK
            Assert.Equal(new[] { "b", "c", "a" }, dropped._names);

            var tree = new TreeView { Enabled = false };
            var names = new FormFiltersRuleName(tree);
            names.Show();
            names.fg_lv_modificators.Items.Add("x");
            names.fg_lv_modificators.Items.Add("y");
            names.fg_lv_modificators.Items[1].Selected = true;
            Get<Button>(names, "button2").PerformClick(); // up
            Get<Button>(names, "button4").PerformClick(); // OK
            Assert.Equal("ok", names.status_text);
            Assert.Equal(new[] { "y", "x" }, names.ui_selection_text);
            Assert.True(tree.Enabled);

            var globals = new FormGlobalParameters(new UParameterType());
            globals.Show();
            globals.fg_lv_modificators.Items.Add("g1");
            globals.fg_lv_modificators.Items.Add("g2");
            globals.fg_lv_modificators.Items[0].Selected = true;
            Get<Button>(globals, "button3").PerformClick(); // remove: no such parameter in the model, so no question
            Get<Button>(globals, "button4").PerformClick(); // OK
            Assert.Equal("ok", globals.status_text);
            Assert.Equal(new[] { "g2" }, globals.Parameters);

            var rule = new FormFiltersRule("none.txt");
            rule.Show();
            rule.fg_lv_modificators.Items[0].Selected = true; // built-in parameters
            Get<Button>(rule, "button1").PerformClick();
            Assert.Equal("cancelled", rule.status_text);
        }

        [Fact]
        public void Small_dialogs_check_their_input_and_return_it()
        {
            var text = new FormTextBox("Name", "Wall", new List<string> { "Door" }, "/\\");
            text.Show();
            TextBox box = Get<TextBox>(text, "textBox1");
            box.Text = "Wall/1";
            Assert.Single(Modal(() => Get<Button>(text, "button1").PerformClick()), m => m.Contains("'/\\' are prohibited"));
            box.Text = "Door";
            Assert.Single(Modal(() => Get<Button>(text, "button1").PerformClick()), m => m.StartsWith("FormError: [TextErrorUniqueName]"));
            Assert.Equal("", text._text);
            box.Text = "Window";
            Get<Button>(text, "button1").PerformClick();
            Assert.Equal("Window", text._text);

            var animation = new Form_ComboBox_TextBox("Animation", new List<string> { "", "Crane" }, new List<string> { "", "crane text" }, "");
            animation.Show();
            Get<TextBox>(animation, "textBox1").Text = "crane";
            Assert.Single(Modal(() => Get<Button>(animation, "button1").PerformClick()), m => m.Contains("[crane] is not unique"));
            Get<TextBox>(animation, "textBox1").Text = "Lift";
            Assert.Single(Modal(() => Get<Button>(animation, "button1").PerformClick()), m => m.Contains("at least one animation object"));
            Get<ComboBox>(animation, "comboBox3").SelectedItem = "crane text";
            Get<Button>(animation, "button1").PerformClick();
            Assert.Equal("Lift", animation.This_Text);

            var combo = new FormTextBoxComboBox("Link", "abc", "Links", new List<string> { "L1", "L2" }, "L2");
            combo.Show();
            Get<Button>(combo, "button1").PerformClick();
            Assert.Equal("abc", combo._text);
            Assert.Equal("L2", combo._text_Combo);

            var yesNo = new FormYesNo("Delete?");
            yesNo.Show();
            Get<Button>(yesNo, "button1").PerformClick();
            Assert.Equal(DialogResult.OK, yesNo.DialogResult);

            var guid = new Form_CreateGuid();
            guid.Show();
            Get<Button>(guid, "button2").PerformClick();
            Assert.True(Guid.TryParse(guid.textBox3.Text, out _));

            Host host = Model();
            Element wallType = host.Document.GetElement(new ElementId(21));
            var select = new FormSelect(host.Document, host.UIApplication.ActiveUIDocument, new List<string> { "Generic", "Missing" }, typeof(WallType), BuiltInCategory.OST_Walls, true,
                new Dictionary<string, List<Element>> { ["Generic"] = new List<Element> { wallType } });
            select.Show();
            select.listBox1.SelectedIndices.Add(0);
            select.listBox1.SelectedIndices.Add(1);
            Get<Button>(select, "button1").PerformClick();
            Assert.Equal(new[] { wallType }, select.lstelemsFormSelect);
            select.listBox1.ClearSelected();
            select.listBox1.SelectedIndex = 1;
            Assert.Single(Modal(() => Get<Button>(select, "button1").PerformClick()), m => m.StartsWith("FormErrorText: [Missing]"));
        }

        [Fact]
        public void Parameter_dialogs_fill_their_boxes_and_confirm()
        {
            var toId = new TeldeNo.Forms.FormParamFormula.ModifForms.Form_ConvertToID("Host");
            toId.Show();
            Assert.Equal("Параметр \"Host\" будет преобразован из текстового типа к типу \"ID\"", Get<Label>(toId, "label1").Text);
            Get<Button>(toId, "button1").PerformClick();
            Assert.Equal(DialogResult.OK, toId.DialogResult);

            var inOut = new TeldeNo.Forms.FormParamFormula.PropertiesOther.FormInOut("Ext", "hint");
            inOut.Show();
            Assert.Equal("Ext", inOut.textBox1.Text);
            Get<Button>(inOut, "button_tip").PerformClick();
            Assert.Equal(DialogResult.OK, inOut.DialogResult);

            var outParam = new TeldeNo.Forms.FormParamFormula.PropertiesOther.FormOutParam("Ext", "hint", new List<string> { "1", "2" });
            Assert.Equal(2, outParam.comboBox1.Items.Count);

            Host host = Model();
            var cell = new TeldeNo.Forms.FormParamFormula.Form_Modificator_CellKey(host.Document.GetElement(new ElementId(20)), new List<string> { "Mark" }, new List<string> { "Width" });
            cell.Show();
            cell.comboBox2.Text = "v1";
            Raise(cell.comboBox2, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
            Assert.Equal(new object[] { "v1" }, cell.comboBox2.Items.Cast<object>());
            cell.comboBox2.SelectedIndex = 0;
            Raise(cell.comboBox2, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Empty(cell.comboBox2.Items);
            cell.comboBox3.SelectedItem = "Width";
            Get<Button>(cell, "button_add_param").PerformClick();
            Assert.Equal("Width", cell._ColumnName);
            Assert.Equal(new object[] { "Width" }, cell.comboBox4.Items.Cast<object>());
        }

        [Fact]
        public void Elements_dialog_shows_the_elements_and_the_path_tree_nests_paths()
        {
            var elements = new McProcessorNew.Mcp_Elements(null, "", new List<object>())
            {
                Elements = new List<McProcessorNew.Mcp_Element> { new McProcessorNew.Mcp_Element("a", null, null), new McProcessorNew.Mcp_Element("b", null, null) }
            };
            var dialog = new ElementForms.ElementsDialog(elements);
            dialog.Show();
            Assert.Equal(2, Get<DataGridView>(dialog, "DataGridView").Rows.Count);
            dialog.Close();

            var paths = new List<string> { "A", "A/B", "A/B/C", "A/D" };
            var tree = new TreeViewListStr("Paths", "A", paths, '/', true, paths.ToDictionary(p => p, p => new List<ElementLink>()));
            TreeNode root = tree.treeView1.Nodes.Cast<TreeNode>().Single();
            Assert.Equal("A", root.Text);
            Assert.Equal(new[] { "B", "D" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("C", root.Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void Licence_gated_dialog_is_refused()
        {
            Exception error = Record.Exception(() => new global::TeldeNo.Forms.FormParamFormula.FormCreatorProjElem(null, null, null, null, "", ""));
            Assert.IsType<TypeInitializationException>(error);
            Assert.IsType<System.ComponentModel.LicenseException>(error.InnerException);
        }
    }
}
