/*
 * A modal dialog for building a filter: the constructor copies an existing Filter into the
 * controls, and OK builds a new Filter from them into the static _filter field, which the caller
 * reads once ShowDialog returns true. The group combo holds template filters grouped by
 * GroupFilter, and the value combo holds the templates of one group. Choosing a group refills the
 * value list. Choosing a value decides whether the name box stays editable.
 */
using WeldeLia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;

namespace TeldeNo.WPForm.Forms
{
    /// <summary>
    /// Logique d'interaction pour AForm_FiltersSelectionEdit.xaml
    /// </summary>
    public partial class AForm_FiltersSelectionEdit : System.Windows.Window
    {
        /// <summary>
        /// Written by every OK click and shared by all instances. Cancel leaves it untouched, so it
        /// can still hold the filter from an earlier OK.
        /// </summary>
        public static Filter _filter;

        public AForm_FiltersSelectionEdit(Filter filterDB)
        {
            InitializeComponent();
            nameTextBox.Text = filterDB.Group;
            nameTextBox.MouseEnter += TextBoxEffects.TextBoxMouseEnter;
            nameTextBox.MouseLeave += TextBoxEffects.TextBoxMouseLeave;
            descriptionTextBox.Text = filterDB.Name;
            descriptionTextBox.MouseEnter += TextBoxEffects.TextBoxMouseEnter;
            descriptionTextBox.MouseLeave += TextBoxEffects.TextBoxMouseLeave;
            // Templates with a null GroupFilter are dropped. The items are IGrouping objects,
            // which is why later lookups filter Items with OfType.
            operatorComboBox.ItemsSource = (from atemp in FilterList.GetTemplateFilters()
                                      orderby atemp.GroupFilter
                                      where atemp.GroupFilter != null
                                      group atemp by atemp.GroupFilter).AsEnumerable();
            // Preselects the filter's own group and, in it, the template whose TypeFilter equals the
            // filter's Type, the value OK stores.
            operatorComboBox.SelectedItem = operatorComboBox.Items.OfType<IGrouping<object, FilterTemplate>>().FirstOrDefault((IGrouping<object, FilterTemplate> g) => object.Equals(g.Key, filterDB.Group));
            // Built as a List so the next line can cast ItemsSource back. Its contents are the
            // templates of the filter's own group, sorted by NameFilter.
            valueComboBox.ItemsSource = new List<FilterTemplate>(FilterList.GetTemplateFilters().Where((FilterTemplate filterTemp_1) => filterTemp_1.GroupFilter == filterDB.Group).OrderBy((FilterTemplate filterTemp_1) => filterTemp_1.NameFilter));
            // A null Type leaves nothing selected; otherwise the first template whose TypeFilter
            // matches is selected.
            valueComboBox.SelectedItem = filterDB.Type == null ? null : ((List<FilterTemplate>)valueComboBox.ItemsSource).FirstOrDefault((FilterTemplate filterTemp_1) => string.Equals(filterTemp_1.TypeFilter, filterDB.Type));
            enabledCheckBox.IsChecked = filterDB.Department;
            if (filterDB != null)
            {
                extraTextBox.IsReadOnly = true;
            }
            else
            {
                extraTextBox.IsReadOnly = false;
            }
            extraTextBox.Text = filterDB.Templatepath;
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // A fresh instance, so the Filter passed to the constructor is never changed by this
            // dialog.
            _filter = new Filter();
            _filter.Group = nameTextBox.Text;
            _filter.Name = descriptionTextBox.Text;
            _filter.Department = enabledCheckBox.IsChecked == true;
            // Both Type and Category come from the chosen template's TypeFilter and are null when
            // no value is chosen.
            _filter.Type = (valueComboBox.SelectedItem as FilterTemplate)?.TypeFilter;
            _filter.Category = (valueComboBox.SelectedValue as FilterTemplate)?.TypeFilter;
            _filter.Templatepath = extraTextBox.Text;
            // When ticked, the path is taken from the Revit template file instead of the text box.
            // Example: working directory "C:\W" and template "C:\W\t.rte" become "\t.rte" before
            // formatting.
            if (caseSensitiveCheckBox.IsChecked == true)
            {
                string parameterDb = StaticMethods.getParameterDb("WorkingDirect");
                string templFile = TranslatePath.TranslationPropertyOld(Revit.GetTemplateFile, "File");
                // If either string is empty, the text box value set above is kept.
                if (!string.IsNullOrEmpty(parameterDb) && !string.IsNullOrEmpty(templFile))
                {
                    _filter.Templatepath = TranslatePath.TranslatorPathStringFormat(templFile.Replace(parameterDb, ""));
                    // A result identical to the typed path is stored as an empty string.
                    if (_filter.Templatepath == extraTextBox.Text)
                    {
                        _filter.Templatepath = "";
                    }
                }
            }
            // The same checkbox sets both Department above and Source here: Library when ticked,
            // ModelLibrary otherwise.
            if (enabledCheckBox.IsChecked == true)
            {
                _filter.Source = Filter.SourceType.Library.ToString();
            }
            else
            {
                _filter.Source = Filter.SourceType.ModelLibrary.ToString();
            }
            _filter.Value = "";
            _filter.SheetExemple = "";
            _filter.SheetTemp = "";
            _filter.SheetPara = "";
            // Called last, after every field is assigned.
            _filter.GetGroupType();
            // Setting DialogResult closes the window and makes ShowDialog return true.
            base.DialogResult = true;
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            base.DialogResult = false;
        }

        private void browseButton_Click(object sender, RoutedEventArgs e)
        {
            extraTextBox.Text = EditTemplate(nameTextBox.Text, 450, 500);
        }

        /// <summary>
        /// Looks for saved filters whose Group equals the argument and whose Department equals
        /// Settings._ostype. It sorts them by group, then name, and returns the first one's
        /// Templatepath. With no match, it returns the Templatepath of a new Filter.
        /// </summary>
        public static string EditTemplate(string group, int xx, int yy)
        {
            Filter filter = (from a in Settings._filterList.Where((Filter a) => object.Equals(a.Group, @group) && object.Equals(a.Department, Settings._ostype)).OrderBy((Filter a) => a.Group).ThenBy((Filter a) => a.Name)
                select a)?.FirstOrDefault() ?? new Filter();
            return filter.Templatepath;
        }

        /// <summary>
        /// Only an IGrouping selection refills the value list, with that group's templates sorted
        /// by NameFilter.
        /// </summary>
        private void operatorComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems?.Count > 0)
            {
                IGrouping<object, FilterTemplate> group = e.AddedItems[0] as IGrouping<object, FilterTemplate>;
                if (group != null)
                {
                    valueComboBox.ItemsSource = new List<FilterTemplate>(FilterList.GetTemplateFilters().Where((FilterTemplate filtertemplate_1) => object.Equals(filtertemplate_1.GroupFilter, group.Key)).OrderBy((FilterTemplate filtertemplate_1) => filtertemplate_1.NameFilter));
                }
            }
        }
        /// <summary>
        /// The name box is locked only when the added template has a CategoryFilter and either
        /// Settings._id is set or a value is selected. In that case the group combo is pointed at
        /// the template's group. Every other path unlocks the name box and empties it.
        /// </summary>
        private void valueComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems?.Count > 0)
            {
                if (((FilterTemplate)e.AddedItems[0]).CategoryFilter != null)
                {
                    string categoryFilter = ((FilterTemplate)e.AddedItems[0]).CategoryFilter;
                    // Templates whose TypeFilter equals the chosen template's CategoryFilter.
                    List<FilterTemplate> source = FilterList.GetTemplateFilters().Where((FilterTemplate filterTemp_1) => filterTemp_1.TypeFilter != null && string.Equals(filterTemp_1.TypeFilter, categoryFilter)).ToList();
                    if (Settings._id != null)
                    {
                        nameTextBox.IsReadOnly = true;
                        operatorComboBox.SelectedItem = operatorComboBox.Items.OfType<IGrouping<object, FilterTemplate>>().FirstOrDefault((IGrouping<object, FilterTemplate> g) => object.Equals(g.Key, ((FilterTemplate)e.AddedItems[0]).GroupFilter));
                    }
                    else if (valueComboBox.SelectedItem != null)
                    {
                        nameTextBox.IsReadOnly = true;
                        operatorComboBox.SelectedItem = source.FirstOrDefault((FilterTemplate atemp) => atemp.NameFilter == ((FilterTemplate)e.AddedItems[0]).NameFilter)?.GroupFilter;
                    }
                    else
                    {
                        nameTextBox.IsReadOnly = false;
                        nameTextBox.Text = "";
                    }
                }
                else
                {
                    nameTextBox.IsReadOnly = false;
                    nameTextBox.Text = "";
                }
            }
            else
            {
                nameTextBox.IsReadOnly = false;
                nameTextBox.Text = "";
            }
        }
    }
}
