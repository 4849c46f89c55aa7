/*
 * Dialog where the user picks a schedule, types key values and collects parameter names for a
 * cell. The constructor stores the element and the parameter lists before it builds the controls,
 * then wires the handlers. The user's choices are left in the public fields _DocName, _SchName,
 * _ColumnKey and _ColumnName. _schedules must be filled before the select button is first clicked,
 * and cancelling clears _ColumnName.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace TeldeNo.Forms.FormParamFormula
{
    public partial class Form_Modificator_CellKey : System.Windows.Forms.Form
    {
        /// <summary>
        /// While this is null, a click on the select button records the combo text as the schedule
        /// name instead of filling the list.
        /// </summary>
        public List<ViewSchedule> _schedules;

        public string _DocName;
        public string _SchName;
        public string _ColumnKey;

        public string _ColumnName;

        private Element _elem;
        private List<string> _lst_params_inst;
        private List<string> _lst_params_type;

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public Form_Modificator_CellKey(Element elem, List<string> lst_params_inst, List<string> lst_params_type)
        {
            // The lists must be stored before InitializeComponent runs, because it copies the
            // instance names and then the type names into comboBox3. If they were stored
            // afterwards, comboBox3 would stay empty, since the designer falls back to empty
            // lists.
            this._elem = elem;
            this._lst_params_inst = lst_params_inst;
            this._lst_params_type = lst_params_type;
            InitializeComponent();
            comboBox1.DisplayMember = "text";
            comboBox1.ValueMember = "value";

            comboBox3.DisplayMember = "text";
            comboBox3.ValueMember = "value";

            this.button_select_column.Click += select_column;
            this.button1.Click += cancel;
            this.FormClosing += closing;
            this.button_add_param.Click += add_param_cell;
            this.label1.MouseMove += label1MouseMove;
            this.label1.MouseLeave += label1MouseLeave;
            this.comboBox2.KeyPress += input_value;
            this.comboBox2.KeyDown += remove_value;
            this.comboBox4.KeyDown += remove_value_type;
        }
    
        /// <summary>The first click lists the schedules; with one chosen it becomes the key schedule of the document.</summary>
        private void select_column(object sender, System.EventArgs e)
        {
            // Read again from the element's document on every click.
            this._DocName = this._elem.Document.Title;
            // The first click, with an empty list, fills it with schedule names. Any later click,
            // or a click while _schedules is null, takes the current combo text as the schedule
            // name. For example, with schedules A and B, the first click lists A and B; picking B
            // and clicking again sets _SchName to B.
            if (this.comboBox1.Items.Count == 0 && this._schedules != null)
                foreach (ViewSchedule schedule in this._schedules)
                    this.comboBox1.Items.Add(schedule.Name);
            else
                this._SchName = this.comboBox1.Text;
        }

        private void cancel(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void closing(object sender, FormClosingEventArgs e)
        {
            // A cancelled dialog reports no column name, even if parameters were added.
            if (this.DialogResult == DialogResult.Cancel)
                this._ColumnName = null;
        }

        /// <summary>Adds the chosen parameter to the cell's parameters; it becomes the column's name.</summary>
        private void add_param_cell(object sender, System.EventArgs e)
        {
            // Empty text and names already in the cell list are ignored.
            if (this.comboBox3.Text == "" || this.comboBox4.Items.Contains(this.comboBox3.Text))
                return;
            this.comboBox4.Items.Add(this.comboBox3.Text);
            // Each add overwrites both fields, so adding X and then Y leaves _ColumnName as Y.
            // Removing items from comboBox4 later does not change these fields.
            this._ColumnName = this.comboBox3.Text;
            this._ColumnKey = this.comboBox1.Text;
        }

        private void label1MouseMove(object sender, MouseEventArgs e) => this.label1.ForeColor = System.Drawing.Color.Blue;

        private void label1MouseLeave(object sender, System.EventArgs e) => this.label1.ForeColor = System.Drawing.SystemColors.ControlText;

        /// <summary>Enter adds the typed value to the list.</summary>
        private void input_value(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter has the value of the carriage-return character that KeyPress delivers.
            // Blank and duplicate values are skipped.
            if (e.KeyChar == (char)Keys.Enter && this.comboBox2.Text != "" && !this.comboBox2.Items.Contains(this.comboBox2.Text))
                this.comboBox2.Items.Add(this.comboBox2.Text);
        }

        private void remove_value(object sender, KeyEventArgs e) => RemoveSelected(this.comboBox2, e);

        private void remove_value_type(object sender, KeyEventArgs e) => RemoveSelected(this.comboBox4, e);

        private static void RemoveSelected(ComboBox box, KeyEventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so Delete then does nothing.
            if (e.KeyCode == Keys.Delete && box.SelectedIndex >= 0)
                box.Items.RemoveAt(box.SelectedIndex);
        }
}
}
