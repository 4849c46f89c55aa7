/*
 * Dialog saying that a named text parameter will become the ID type; it offers a category combo,
 * and OK closes it with DialogResult.OK.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula.ModifForms
{
    public partial class Form_ConvertToID : Form
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public Form_ConvertToID(string name)
        {
            InitializeComponent();
            this.label1.Text = "Параметр \"" + name + "\" будет преобразован из текстового типа к типу \"ID\"";

            comboBox1.SelectedIndex = 0;

            this.button1.Click += button_ok_Click;
        }
    }
}
