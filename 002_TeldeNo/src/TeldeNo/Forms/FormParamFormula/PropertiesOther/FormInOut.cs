/*
 * Dialog saying that an external parameter with the given name and hint is missing from the model.
 * The name is filled in for editing, OK returns DialogResult.OK and the other button returns
 * Cancel.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula.PropertiesOther
{
    public partial class FormInOut : Form
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public FormInOut(string name, string comments)
        {
            InitializeComponent();
            this.label4.Text = "Внешний параметр с именем= \"" + name + "\" и подсказкой, не найден в модели: \"" + comments + "\"";
            textBox1.Text = name;

            this.button_tip.Click += button_tip_Click;
        }
    }
}
