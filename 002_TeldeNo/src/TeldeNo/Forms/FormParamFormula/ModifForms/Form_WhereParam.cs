/*
 * Edits a pair of parallel lists for a parameter condition, with condition lines in richTextBox1
 * and the matching value line for each in richTextBox2. The combo box lists instance parameter
 * names under the header item "A." and type parameter names under "B.". Double-clicking a name or
 * pasting text appends a line to both boxes, and the constructor highlights lines already named in
 * the given ";"-separated strings. The first button closes the form only when the two boxes line
 * up, while button3 evaluates the condition lines against the current selection held in the shared
 * static ActiveUIApplication.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using TeldeNo.CommandBool;
using TeldeNo.Entities;

namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public class Form_WhereParam : Form
    {
        private Element elem_;

        /// <summary>
        /// Static, so every instance shares one state object; button3 takes the active document and
        /// the selected element ids from it.
        /// </summary>
        private static readonly ActiveUIApplicationState ActiveUIApplication = new ActiveUIApplicationState();

        private List<string> list_parameters_inst = new List<string>();

        private List<string> list_parameters_type = new List<string>();

        /// <summary>
        /// Static: each constructed form overwrites it with its value string, and the last write is
        /// what any instance or other code sees.
        /// </summary>
        public static string _richtext = "";

        private IContainer components;

        private Label label1;

        private Button button1;

        private Label label2;

        private Button button2;

        public ComboBox comboBox1;

        public RichTextBox richTextBox1;

        public RichTextBox richTextBox2;

        private Label label3;

        private Button button3;

        /// <summary>
        /// param names the item to preselect; uslovie and value are ";"-separated lists whose
        /// entries mark matching lines in the condition and value boxes.
        /// </summary>
        public Form_WhereParam(Element elem, List<string> lst_params_inst, List<string> lst_params_type, string param, string uslovie, string value)
        {
            InitializeComponent();
            elem_ = elem;
            list_parameters_inst = lst_params_inst;
            list_parameters_type = lst_params_type;
            comboBox1.Items.Clear();

            // The header items "A." and "B." separate instance names from type names; the combo
            // double-click handler never adds them as lines.
            comboBox1.Items.Add("A.");
            foreach (string item3 in lst_params_inst)
            {
                comboBox1.Items.Add(item3);
            }
            comboBox1.Items.Add("B.");
            foreach (string item4 in lst_params_type)
            {
                comboBox1.Items.Add(item4);
            }
            // Exact match on item text, first hit wins; if param matches nothing the combo box
            // keeps no selection.
            for (int i = 0; i < comboBox1.Items.Count; i++)
            {
                string text = comboBox1.Items[i].ToString();
                if (text == param)
                {
                    comboBox1.SelectedIndex = i;
                    break;
                }
            }
            _richtext = value;
            try
            {
                // Each line of richTextBox1 that equals one of the ";"-separated entries exactly
                // is painted SkyBlue, so for uslovie "W;H" the lines "W" and "H" are marked. A
                // null uslovie throws in Split and ends up in the message box.
                string[] array = uslovie.Split(';');
                for (int j = 0; j < richTextBox1.Lines.Length; j++)
                {
                    string b = richTextBox1.Lines[j];
                    string[] array2 = array;
                    foreach (string text2 in array2)
                    {
                        if (text2 == b)
                        {
                            richTextBox1.SelectionStart = richTextBox1.GetFirstCharIndexFromLine(j);
                            richTextBox1.SelectionLength = richTextBox1.Lines[j].Length;
                            richTextBox1.SelectionBackColor = System.Drawing.Color.SkyBlue;
                            // Collapsing the selection keeps the colour applied without leaving a
                            // visible selection.
                            richTextBox1.SelectionLength = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка в условиях" + ex.ToString());
            }
            try
            {
                // Same marking for the value box; a null value also lands in the catch, after
                // _richtext was already set to null.
                string[] array3 = value.Split(';');
                for (int k = 0; k < richTextBox2.Lines.Length; k++)
                {
                    string b2 = richTextBox2.Lines[k];
                    string[] array2 = array3;
                    foreach (string text3 in array2)
                    {
                        if (text3 == b2)
                        {
                            richTextBox2.SelectionStart = richTextBox2.GetFirstCharIndexFromLine(k);
                            richTextBox2.SelectionLength = richTextBox2.Lines[k].Length;
                            richTextBox2.SelectionBackColor = System.Drawing.Color.SkyBlue;
                            richTextBox2.SelectionLength = 0;
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                MessageBox.Show("Ошибка в значениях" + ex2.ToString());
            }
        }

        /// <summary>
        /// Closes only if the combo box shows text, at least one box has text, and both boxes have
        /// the same number of lines, so each condition keeps its value line; otherwise the click
        /// does nothing and shows no message.
        /// </summary>
        private void button1_Click(object a, EventArgs b)
        {
            if (comboBox1.Text != "" && (richTextBox1.Text != "" || richTextBox2.Text != "") && richTextBox1.Lines.Length == richTextBox2.Lines.Length)
            {
                Close();
            }
        }

        /// <summary>
        /// Appends the instance names without clearing the list first, so each call adds another
        /// copy of them.
        /// </summary>
        private void Form_WhereParam_Paint(object a, EventArgs b)
        {
            foreach (string item in list_parameters_inst)
            {
                comboBox1.Items.Add(item);
            }
        }

        /// <summary>
        /// Rebuilds the list in the constructor's layout, dropping anything added since; Clear also
        /// removes the current selection.
        /// </summary>
        private void button2_Click(object a, EventArgs b)
        {
            comboBox1.Items.Clear();
            comboBox1.Items.Add("A.");
            foreach (string item in list_parameters_inst)
            {
                comboBox1.Items.Add(item);
            }
            comboBox1.Items.Add("B.");
            foreach (string item2 in list_parameters_type)
            {
                comboBox1.Items.Add(item2);
            }
        }

        private void comboBox1_MouseDoubleClick(object a, MouseEventArgs b)
        {
            string text = comboBox1.GetItemText(comboBox1.SelectedItem);
            // A name is skipped if it is already a whole line in the condition box, or its "@" line
            // is already in the value box. The value line is the name prefixed with "@".
            if (!(text == "A.") && !(text == "B.") && Array.IndexOf(richTextBox1.Lines, text) < 0 && Array.IndexOf(richTextBox2.Lines, "@" + text) < 0)
            {
                richTextBox1.AppendText(text + "\n");
                richTextBox2.AppendText("@" + text + "\n");
            }
            // Nothing to highlight when the condition box is empty; this also guards the
            // Lines[Length - 1] index below.
            if (richTextBox1.Lines.Length == 0)
            {
                return;
            }
            // The start of the last line is estimated as 12 characters per earlier line, so with 3
            // lines the selection starts at 24.
            int num = (richTextBox1.Lines.Length - 1) * 12;
            if (num < 0)
            {
                num = 0;
            }
            richTextBox1.SelectionStart = num;
            richTextBox1.SelectionLength = richTextBox1.Lines[richTextBox1.Lines.Length - 1].Length;
            richTextBox1.SelectionBackColor = System.Drawing.Color.SkyBlue;
            richTextBox1.SelectionLength = 0;
        }

        /// <summary>
        /// Same append as the combo double-click, but header items are not filtered out and no line
        /// is highlighted.
        /// </summary>
        private void Form_WhereParam_MouseDoubleClick(object a, MouseEventArgs b)
        {
            string text = comboBox1.GetItemText(comboBox1.SelectedItem);
            if (Array.IndexOf(richTextBox1.Lines, text) < 0 && Array.IndexOf(richTextBox2.Lines, "@" + text) < 0)
            {
                richTextBox1.AppendText(text + "\n");
                richTextBox2.AppendText("@" + text + "\n");
            }
        }

        private void richTextBox1_KeyDown(object a, KeyEventArgs b)
        {
            if ((b.Control && b.KeyCode == Keys.V) || (b.Shift && b.KeyCode == Keys.Insert))
            {
                // Suppressing the key press stops the default paste, so only the mapped text below
                // enters the boxes.
                b.SuppressKeyPress = true;
                string[] array = Clipboard.GetText().Split('\n');
                // Each clipboard line, with a trailing \r removed, is replaced by a parameter name
                // containing it. The type list is searched after the instance list and overrides
                // it, so with instance "Width" and type "WidthType" the line "Wid" becomes
                // "WidthType". Blank or unmatched lines become empty.
                for (int i = 0; i < array.Length; i++)
                {
                    string b2 = array[i].TrimEnd('\r');
                    array[i] = "";
                    foreach (string text in list_parameters_inst)
                    {
                        if (text.Contains(b2) && b2 != "")
                        {
                            array[i] = text;
                            break;
                        }
                    }
                    foreach (string text2 in list_parameters_type)
                    {
                        if (text2.Contains(b2) && b2 != "")
                        {
                            array[i] = text2;
                            break;
                        }
                    }
                }
                // Rejoins the lines with "\n" and no trailing newline, so the pasted block ends on
                // the last mapped line.
                string text3 = "";
                for (int j = 0; j < array.Length; j++)
                {
                    if (j == array.Length - 1)
                    {
                        text3 += array[j];
                    }
                    else
                    {
                        text3 = text3 + array[j] + "\n";
                    }
                }
                richTextBox1.AppendText(text3);
                // Every pasted line that is not empty receives the "@" prefix in richTextBox2.
                richTextBox2.AppendText(string.Join("\n", Array.ConvertAll(array, s => s == "" ? s : "@" + s)));
            }
        }

        private void richTextBox2_KeyDown(object a, KeyEventArgs b)
        {
            if ((b.Control && b.KeyCode == Keys.V) || (b.Shift && b.KeyCode == Keys.Insert))
            {
                // Every clipboard line, empty ones included, gets the "@" prefix, and the same
                // text is appended to both boxes, so the condition box also receives "@" lines; a
                // trailing \r is not stripped here.
                b.SuppressKeyPress = true;
                string[] array = Clipboard.GetText().Split('\n');
                for (int i = 0; i < array.Length; i++)
                {
                    array[i] = "@" + array[i];
                }
                string text = "";
                for (int j = 0; j < array.Length; j++)
                {
                    if (j == array.Length - 1)
                    {
                        text += array[j];
                    }
                    else
                    {
                        text = text + array[j] + "\n";
                    }
                }
                richTextBox1.AppendText(text);
                richTextBox2.AppendText(text);
            }
        }

        private void Form_WhereParam_Load(object a, EventArgs b)
        {
        }

        /// <summary>
        /// For each selected element, the non-blank condition lines are fed one by one to the
        /// evaluator, each call receiving the previous result and starting from "1", with
        /// "True"/"False" normalised to "1"/"0". The last element whose final result is neither "0"
        /// nor any casing of "false" supplies text and element.
        /// </summary>
        private void button3_Click(object a, EventArgs b)
        {
            Document document = ActiveUIApplication.ActiveUIApplication.ActiveUIDocument.Document;
            // Starts from the first selected id, so an empty selection throws here before the loop
            // runs.
            Element element = document.GetElement(ActiveUIApplication.selIds[0]);
            string text = "";
            foreach (ElementId selId in ActiveUIApplication.selIds)
            {
                Element element2 = document.GetElement(selId);
                DBService dBService = new DBService();
                ParameterUtilsBool parameterUtilsBool = new ParameterUtilsBool();
                parameterUtilsBool._DBService = dBService;
                ParameterUtilsBool parameterUtilsBool2 = parameterUtilsBool;
                string uslov = "1";
                List<string> list = new List<string>(richTextBox1.Lines);
                list.RemoveAll(string.IsNullOrWhiteSpace);
                foreach (string item in list)
                {
                    uslov = parameterUtilsBool2.GetParameterFormulaStringEvaluatorNotData(element2, document, item, uslov);
                    if (uslov == "False")
                    {
                        uslov = "0";
                    }
                    if (uslov == "True")
                    {
                        uslov = "1";
                    }
                }
                if (uslov != "0" && uslov.ToLower() != "false")
                {
                    text = uslov;
                    element = element2;
                }
            }
            // text stays empty when no element passed, which triggers the message and ends the
            // handler.
            if (element == null || text == "" || text == "0" || text.ToLower() == "false")
            {
                MessageBox.Show("Нет подходящего значения");
                return;
            }
            string text2 = text;
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Column1", typeof(float));
            // The evaluator writes numbers in the invariant culture; a text result is no number
            // and is not added.
            if (float.TryParse(text2, NumberStyles.Float, CultureInfo.InvariantCulture, out float number))
                dataTable.Rows.Add(number);
            DataRow row = dataTable.NewRow();
            row[0] = 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            button1 = new Button();
            label2 = new Label();
            button2 = new Button();
            comboBox1 = new ComboBox();
            richTextBox1 = new RichTextBox();
            richTextBox2 = new RichTextBox();
            label3 = new Label();
            button3 = new Button();
            SuspendLayout();
            label1.Name = "label1";
            button1.Name = "button1";
            button1.Click += button1_Click;
            label2.Name = "label2";
            button2.Name = "button2";
            button2.Click += button2_Click;
            comboBox1.Name = "comboBox1";
            comboBox1.MouseDoubleClick += comboBox1_MouseDoubleClick;
            richTextBox1.Name = "richTextBox1";
            richTextBox1.KeyDown += richTextBox1_KeyDown;
            richTextBox2.Name = "richTextBox2";
            richTextBox2.KeyDown += richTextBox2_KeyDown;
            label3.Name = "label3";
            button3.Name = "button3";
            button3.Click += button3_Click;
            Controls.Add(label1);
            Controls.Add(button1);
            Controls.Add(label2);
            Controls.Add(button2);
            Controls.Add(comboBox1);
            Controls.Add(richTextBox1);
            Controls.Add(richTextBox2);
            Controls.Add(label3);
            Controls.Add(button3);
            Name = "Form_WhereParam";
            Load += Form_WhereParam_Load;
            MouseDoubleClick += Form_WhereParam_MouseDoubleClick;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
