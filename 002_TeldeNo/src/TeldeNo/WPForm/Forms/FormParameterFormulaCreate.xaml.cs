/*
 * Gathers the parameters of every given element and keeps one per distinct definition name, sorted
 * by name, as list items. Selecting an item puts its name into the text box and _Name. The confirm
 * button then closes with a true result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;

namespace TeldeNo.WPForm.Forms
{
    public partial class FormParameterFormulaCreate
    {

        /// <summary>
        /// Stays null until an item is selected.
        /// </summary>
        public string _Name;

        public class ParameterItem
        {
            public string Name { get; set; }
            public BuiltInParameter BuiltInParameter { get; set; }

            /// <summary>
            /// Only Name is set, so BuiltInParameter keeps its default value.
            /// </summary>
            public ParameterItem(Parameter par)
            {
                Name = par.Definition.Name;
            }
        }
        public FormParameterFormulaCreate(List<Element> lst_elems)
        {
            InitializeComponent();
            // Grouping by name keeps the first parameter found, so two walls that both have
            // "Comments" yield one entry.
            var list = from c in lst_elems
                       from p in c.Parameters.Cast<Parameter>()
                       group p by p.Definition.Name
                 into g
                       select g.First()
                       into n
                       orderby n.Definition.Name
                       select n;

            foreach (var item in list)
                checkedListBox1.Items.Add(new ParameterItem(item));
        }

        private void Button_1_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void ItemsSource_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // If nothing is selected, reading Name throws; the catch swallows it and _Name
                // keeps its previous value.
                var bux = (ParameterItem) checkedListBox1.SelectedItem;
                NameTextBox.Text = bux.Name;
                _Name = NameTextBox.Text;
            }
            catch
            {
                // ignored
            }
        }
    }

}
