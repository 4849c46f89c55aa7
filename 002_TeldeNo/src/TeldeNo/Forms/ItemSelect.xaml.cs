/*
 * Lets the user pick one or several ItemProperty entries from a filterable list and hands the
 * choice back through the static fields of ItemSelectUtils. The constructor copies each entry into
 * a ParViewModel2 row of an ItemListViewModel and binds the list to it. Keys released in the
 * search box update the view model's filter. OK, or Enter in the search box or the list, writes
 * the selection and closes the window. Escape in the list closes without writing, so callers read
 * ItemSelectUtils after the window closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ItemViewModels;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Interaction logic for ItemSelect.xaml
    /// </summary>
    public partial class ItemSelect : Window
    {
        /// <summary>
        /// Danh sách cần phải đưa vao
        /// </summary>
        public static List<ItemProperty> _lst_XComboBox = new List<ItemProperty>();
        /// <summary>
        /// Check selectMany
        /// </summary>
        private bool isChecked = false;

        /// <summary>
        /// _lst_XComboBox ItemProperty
        /// </summary>
        /// <param name="lst_XComboBox">ItemProperty list</param>
        /// <param name="text_search">Text search start e.g: Name-, Mark-1,....</param>
        public ItemSelect(List<ItemProperty> lst_XComboBox, string text_search, bool isMany)
        {
            InitializeComponent();
            // In Ok_Click this decides whether the single result _SelectedItem or the list
            // _SelectedItems is written.
            isChecked = isMany;
            //== Create View Model for List View from ItemProperty
            ItemListViewModel view_list = new ItemListViewModel();

            #region ITEM PROPERTY
            foreach (var i in lst_XComboBox)
            {
                ParViewModel2 para = new ParViewModel2();

                // Index is not copied, so results built later carry index 0.
                para.Object = i.Object;
                para.IsChecked = i.IsChecked;
                para.Name = i.Name;
                para.BackColor = i.BackColor;
                view_list.ItemXList.Add(para);
            }
            #endregion

            #region SET ITEM LISTVIEW
            // The list shows the collection through its default view, which is the same view whose
            // Filter TextSearch sets.
            this.lsNames.ItemsSource = view_list.ItemXList;
            lsNames.MaxHeight = 500;
            this.DataContext = view_list;
            #endregion

            #region SET INITIAL SELECTED ITEM
            // The handler is attached before SelectedIndex is set, so that first change reaches it
            // too.
            this.lsNames.SelectionChanged += new SelectionChangedEventHandler(lsNames_SelectionChanged);
            this.lsNames.SelectedIndex = 0;

            // The static result survives earlier windows, so a default of the first row, or null
            // for an empty list, is set only when none exists yet.
            if (ItemSelectUtils._SelectedItem == null)
            {
                ItemSelectUtils._SelectedItem = view_list.ItemXList.Select(x => new ItemProperty(x.Object, x.Name, 0)).FirstOrDefault();
            }
            #endregion

            #region SET SEARCH ITEMS
            this.TextBox_Search.Text = text_search;
            if (isMany == true)
            {
                this.lsNames.SelectionMode = SelectionMode.Multiple;
            }
            #endregion
        }
        /// <summary>
        /// Check select change
        /// </summary>
        /// <param name="sender">new</param>
        /// <param name="e">new</param>
        private void lsNames_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }
        /// <summary>
        /// To assign a returned ItemProperty value
        /// </summary>
        /// <param name="sender">new</param>
        /// <param name="e">new</param>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected, the previous _SelectedItem is kept.
            if (this.isChecked == false)
            {
                if (this.lsNames.SelectedIndex > -1)
                {
                    ParViewModel2 selected = (ParViewModel2)this.lsNames.SelectedItem;
                    ItemSelectUtils._SelectedItem = new ItemProperty(selected.Object, selected.Name, 0);
                }
            }
            else
            {
                var items = this.lsNames.SelectedItems;
                if (items.Count > 0)
                {
                    // Both branches clear the list, so confirming with nothing selected leaves it
                    // empty rather than holding an older choice.
                    ItemSelectUtils._SelectedItems.Clear();
                    foreach (var item in items)
                    {
                        ParViewModel2 selected = (ParViewModel2)item;
                        ItemSelectUtils._SelectedItems.Add(new ItemProperty(selected.Object, selected.Name, 0));
                    }
                }
                else
                {
                    ItemSelectUtils._SelectedItems.Clear();
                }
            }
            this.Close();
        }
        /// <summary>
        /// Search text in list view
        /// </summary>
        /// <param name="sender">new</param>
        /// <param name="e">new</param>
        private void TextBox_Search_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.Ok_Click(sender, e);
            }
            else
            {
                // Any other key pushes the box's current text into the view model, which reapplies
                // the filter.
                ItemListViewModel dc = (ItemListViewModel)(this.DataContext);
                dc.TextSearch = this.TextBox_Search.Text;
            }
        }
        /// <summary>
        /// Key event
        /// </summary>
        /// <param name="sender">new</param>
        /// <param name="e">new</param>
        private void lsNames_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                this.Ok_Click(sender, e);
            }
            // Escape closes without touching ItemSelectUtils, so it keeps whatever it held.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
    }
}
