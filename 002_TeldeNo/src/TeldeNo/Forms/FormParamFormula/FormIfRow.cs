/*
 * Shows one conditional row for a Revit element: the combo box lists the connector elements that
 * depend on that element, and the two rich text boxes and the radio pair are filled from the
 * strings passed in. The only shared state is _elem, which is kept for the handlers, and the
 * static constructor checks the license before any instance can be built.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;

#pragma warning disable 1591

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public partial class FormIfRow : Form
    {
        public FormIfRow(Element elem, string if_id, string if_value, string isTxt, string result)
        {
            InitializeComponent();

            _elem = elem;
            // Each id from GetDependentElements, narrowed to the connector category, is resolved
            // through the element's own Document, so items appear in the order the ids are
            // returned.
            foreach (var elem2 in _elem.GetDependentElements(new ElementCategoryFilter(BuiltInCategory.OST_ConnectorElem))
                         .Select(element => _elem.Document.GetElement(element)))
            {
                // An item reads as the integer id, a space, then the name; for example, id 512
                // named Conn gives "512 Conn".
                comboBox1.Items.Add(elem2.Id.IntegerValue + " " + elem2.Name);
                // When the id matches, the combo text is set to the item just added, which is
                // always the last one. With no match, the text stays as the designer left it.
                // Convert.ToInt32 runs on each pass, throws on a non-numeric if_id, and gives 0
                // for null.
                if (elem2.Id.IntegerValue.Equals(Convert.ToInt32(if_id))) comboBox1.Text = comboBox1.Items[comboBox1.Items.Count - 1].ToString();
            }

            richTextBox1.Text = if_value;
            richTextBox2.Text = result;

            // The match is exact and case-sensitive: only "True" checks radioButton1, while
            // "true", null or any other value checks radioButton2.
            switch (isTxt)
            {
                case "True":
                    radioButton1.Checked = true;
                    break;
                default:
                    radioButton2.Checked = true;
                    break;
            }
        }

        private void button1_Click(object a, EventArgs b)
        {
        }

        private void button_delete_Click(object a, EventArgs b)
        {
        }

        private void richTextBox1_KeyDown(object a, KeyEventArgs b)
        {
        }

        private void richTextBox2_KeyDown(object a, KeyEventArgs b)
        {
        }

        private void richTextBox1_MouseDoubleClick(object a, MouseEventArgs b)
        {
        }

        private void richTextBox2_MouseDoubleClick(object a, MouseEventArgs b)
        {
        }

        private void button_delete2_Click(object a, EventArgs b)
        {
        }

        static FormIfRow()
        {
            // LicenseManager.Validate throws when no valid license exists, and then the type fails
            // to initialize, so no FormIfRow can ever be created.
            LicenseManager.Validate(typeof(FormIfRow));
        }
    }
}
