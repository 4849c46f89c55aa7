/*
 * Dialog reporting a missing external parameter by its name and hint, with lst_values offered as
 * choices in an editable combo. OK returns DialogResult.OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula.PropertiesOther
{
    public partial class FormOutParam : Form
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public FormOutParam(string name, string comments, List<string> lst_values)
        {
            InitializeComponent();
            this.label2.Text = "Внешний параметр с именем= \"" + name + "\" и подсказкой, не найден в модели: \"" + comments + "\"";
            // lst_values must not be null; an empty list only leaves the combo with no
            // suggestions.
            comboBox1.Items.AddRange(lst_values.ToArray());

            this.button_tip.Click += button_tip_Click;
        }
    }
}
