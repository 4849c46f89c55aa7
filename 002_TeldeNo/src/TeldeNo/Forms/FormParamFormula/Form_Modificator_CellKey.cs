using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace TeldeNo.Forms.FormParamFormula
{
    public partial class Form_Modificator_CellKey : System.Windows.Forms.Form
    {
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
            // Stored before InitializeComponent so the handlers wired below already see these
            // fields.
            this._elem = elem;
            this._lst_params_inst = lst_params_inst;
            this._lst_params_type = lst_params_type;
            InitializeComponent();
            // The "text" and "value" member names only take effect if the items bound to these
            // boxes expose properties with exactly those names.
            comboBox1.DisplayMember = "text";
            comboBox1.ValueMember = "value";

            comboBox3.DisplayMember = "text";
            comboBox3.ValueMember = "value";

            // Handlers are attached after InitializeComponent, so the designer code must not
            // subscribe them again, or each event would fire twice.
            this.button_select_column.Click += select_column;
            this.button1.Click += cancel;
            this.FormClosing += closing;
            this.button_add_param.Click += add_param_cell;
            this.label1.MouseMove += label1MouseMove;
            this.label1.MouseLeave += label1MouseLeave;
            // Typed values and deletions in comboBox2 are handled separately from comboBox4, which
            // only reacts to key-down removal.
            this.comboBox2.KeyPress += input_value;
            this.comboBox2.KeyDown += remove_value;
            this.comboBox4.KeyDown += remove_value_type;
        }
    }
}
