/*
 * Shows a list of strings in a list box and preselects the ones that also appear in a second list.
 * The confirm button copies the names of the selected items into LST_CHECKED and closes the dialog
 * with a true result. The caller reads LST_CHECKED only after ShowDialog returns true.
 */
using System.Collections.Generic;
using System.Windows;

namespace TeldeNo.WPForm.Forms
{
    public partial class FormChekedList
    {
        /// <summary>
        /// Stays null until the confirm button is clicked, then holds the Name of each selected
        /// item.
        /// </summary>
        public List<string> LST_CHECKED;

        /// <summary>
        /// Selection lives in the list box's SelectedItems, so the same instance is added to both
        /// Items and SelectedItems.
        /// </summary>
        public class CheckItem
        {
            public string Name { get; set; }

            public bool IsSelected { get; set; }

            public CheckItem(string name, bool check)
            {
                Name = name;
                IsSelected = check;
            }
        }

        public FormChekedList(string Header, List<string> lstchecked, bool IsMulti, List<string> lstcheck)
        {
            InitializeComponent();
            // Both branches fill the list the same way, and the Header text is shown as the group
            // title either way.
            switch (Header)
            {
                case "Выберите особенность":
                    foreach (var item in lstchecked)
                    {
                        var cbx = new CheckItem(item, false);
                        checkedListBox1.Items.Add(cbx);
                        // A null lstcheck means nothing is preselected.
                        if (lstcheck != null && lstcheck.Contains(item))
                        {
                            checkedListBox1.SelectedItems.Add(cbx);
                        }
                    }
                    break;
                default:
                    foreach (var str in lstchecked)
                    {
                        var cbx = new CheckItem(str, false);
                        checkedListBox1.Items.Add(cbx);
                        if (lstcheck != null && lstcheck.Contains(str))
                        {
                            checkedListBox1.SelectedItems.Add(cbx);
                        }
                    }
                    break;
            }
            // When IsMulti is false, the user can select only one item.
            if (!IsMulti)
                checkedListBox1.SelectionMode = System.Windows.Controls.SelectionMode.Single;

            OptionsGroup.Header = Header;
        }

        private void Button_1_Click(object sender, RoutedEventArgs e)
        {
            List<string> lst_res = new List<string>();
            foreach (var item in checkedListBox1.SelectedItems)
            {
                // The cast holds because the constructor adds only CheckItem objects.
                lst_res.Add(((CheckItem) item).Name);
            }

            LST_CHECKED = lst_res;

            DialogResult = true;
        }
    }
}
