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
    /// <summary>The WinForms dialogs driven through their own controls and handlers (issue 13).</summary>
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
            Assert.Null(form._RESULT_FORMULA);
            form.Show();
            Console(() => Get<Button>(form, "button1").PerformClick());
            Assert.Equal("proj.param.Comments", form._RESULT_FORMULA);
            form.Close();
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
        }

        [Fact]
        public void Language_boxes_each_choose_their_own_language()
        {
            var form = new UP_LanguageNames("n", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "");
            CheckBox spanish = Get<CheckBox>(form, "cb_Spanish");
            Assert.Same(Get<GroupBox>(form, "groupBoxLanguages"), spanish.Parent);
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
            // The name dialog confirms on a key press; the new name is read after it is disposed.
            var opened = Modal(() => Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[0])), f =>
            {
                var name = (Mc_UApp_Name)f;
                Get<TextBox>(name, "textBox1").Text = "KeyB";
                Raise(Get<TextBox>(name, "textBox1"), "OnKeyPress", new KeyPressEventArgs('B'));
            });
            Assert.Single(opened);
            Assert.Equal("KeyB", group.Text);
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
}
}
