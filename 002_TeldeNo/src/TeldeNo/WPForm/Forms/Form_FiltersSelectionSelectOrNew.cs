/*
 * A window that lists saved filters from Settings._filterList so the user can open one or create a
 * new one. The constructor turns its argument into a bracketed label in multicat. The Loaded
 * handler strips that label back to a group name, builds the sorted list with matching groups
 * first, and decides whether the type combo is shown. Select opens Form_FirstUse on the filter's
 * template file. New opens AForm_FiltersSelectionEdit and reads its static _filter. Either path
 * closes this window with DialogResult true on success.
 */
using WeldeLia;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace TeldeNo.WPForm.Forms
{
    /// <summary>
    /// Logique d'interaction pour Form_FiltersSelectionSelectOrNew.xaml
    /// </summary>
    public partial class Form_FiltersSelectionSelectOrNew : System.Windows.Window
    {
        /// <summary>
        /// Built in the Loaded handler and read by FilterByText, so that handler must run first.
        /// </summary>
        private List<Filter> list;

        /// <summary>
        /// Nothing here assigns it, so FilterByText(all) gets null and shows list unfiltered.
        /// </summary>
        private string all;

        /// <summary>
        /// Examples: "All" gives " &gt; All &lt;", "Doors" gives "&gt; Doors Filters &lt;", and an
        /// empty argument gives "&gt; &lt;".
        /// </summary>
        private string multicat;

        private string networkTemplateFolder;

        public Form_FiltersSelectionSelectOrNew(string addvalues)
        {
            InitializeComponent();
            if (addvalues == "All")
            {
                multicat = " > " + addvalues + " <";
            }
            else
            {
                multicat = "> " + ((!string.IsNullOrEmpty(addvalues)) ? (addvalues + " Filters <") : "<");
            }
        }

        private void Form_FiltersSelectionSelectOrNew_Loaded(object sender, RoutedEventArgs e)
        {
            this.headerTextBlock.Text = "Select or create a new Filter for " + Revit.GetDocument.Title.ToUpper();
            FilterList.Groups = from atemp in Settings._filterList
                                orderby atemp.Group, atemp.Name
                                where atemp.Group != null
                                group atemp by atemp.Group;

            string parace = Filter.SourceType.Project.ToString() + " | ";
            if (!string.IsNullOrEmpty(multicat))
            {
                // Trimming the brackets and spaces turns " > All <" into "all", which selects
                // every filter accepted by getFilterByGroup.
                if (multicat.Trim('>', '<', ' ').ToLower() == "all")
                {
                    list = Settings._filterList.Where(getFilterByGroup).OrderBy((Filter a) => a.Group).ThenBy((Filter a) => a.Name).ToList();
                }
                else
                {
                    // Example: "> Doors Filters <" becomes "Project | > > Doors Filters <". The
                    // query trims only the ends, so it matches Group "Project | > > Doors
                    // Filters".
                    multicat = parace + ((multicat.Contains("*")) ? multicat : ("> " + multicat));
                    list = (from a in Settings._filterList
                            orderby a.Group, a.Name
                            where a.Group == multicat.Trim('>', '<', ' ')
                            select a).ToList();
                    if (list != null)
                    {
                        // Appends the remaining valid filters after the exact group matches,
                        // skipping ones already present.
                        foreach (Filter item in Settings._filterList.Where(getFilterByGroup).OrderBy((Filter a) => a.Group).ThenBy((Filter a) => a.Name)
                            .ToList())
                        {
                            if (!list.Contains(item))
                            {
                                list.Add(item);
                            }
                        }
                    }
                }
            }
            else
            {
                list = Settings._filterList.Where(getFilterByGroup).OrderBy((Filter a) => a.Group).ThenBy((Filter a) => a.Name)
                    .ToList();
            }
            // Both lists use filters whose Group contains the whole label, brackets included.
            // filter2Types keeps the distinct non-empty Types that contain "filter 2".
            List<string> filter2Types = Settings._filterList.Where((Filter a) => a.Group != null && a.Group.ToLower().Trim().Contains(this.multicat.ToLower().Trim()))
                .Select((Filter a) => a.Type).Distinct()
                .Where((string a) => !string.IsNullOrEmpty(a) && a.ToLower().Contains("filter 2"))
                .ToList();
            List<string> source = Settings._filterList.Where((Filter a) => a.Group != null && a.Group.ToLower().Trim().Contains(this.multicat.ToLower().Trim()))
                .Select((Filter a) => a.Type).Distinct()
                .Where((string a) => !string.IsNullOrEmpty(a))
                .ToList();
            // The combo is shown only if some type lacks "filter 2". Example: types {"Filter 2 A",
            // "B"} give 1 < 2, so it is visible.
            if (filter2Types.Count() < source.Distinct().Count())
            {
                selectionComboBox.Visibility = System.Windows.Visibility.Visible;
                selectionComboBox.ItemsSource = source.Distinct();
            }
            else
            {
                selectionComboBox.Visibility = System.Windows.Visibility.Hidden;
            }

            FilterByText(all);
            // Clearing first makes the list view rebind even when list is the same object it
            // already shows.
            filtersListView.ItemsSource = null;
            filtersListView.ItemsSource = list;
        }

        /// <summary>
        /// Empty text shows list as is. Otherwise, entries with a null Group or Name, or a Group
        /// containing '-', are dropped. The rest are ordered as names starting with the text, then
        /// names containing it, then the others. Spaces are removed from names before comparing.
        /// Example: "door" orders "Door A", then "Big Door", then "Window".
        /// </summary>
        private void FilterByText(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                filtersListView.ItemsSource = list;
                return;
            }
            s = s.ToLower().Trim();
            //Item1
            var firstNameList = list.Where(e => e.Group != null && e.Name != null && !e.Group.ToLower().Replace(" ","").Contains("-") //Group c ok
              && e.Name.ToLower().Replace(" ", "").StartsWith(s)) //Name commance par
            .ToList();
            //Item2
            var lastNameList = list.Where(e => e.Group != null && e.Name != null && !e.Group.ToLower().Replace(" ", "").Contains("-") //Group c ok
              && !e.Name.ToLower().Replace(" ", "").StartsWith(s) //Name commance par pas 
              && e.Name.ToLower().Replace(" ","").Contains(s)) //Name contient
            .ToList();
            //Item 3
            var otherList = list.Where(e => e.Group != null && e.Name != null && !e.Group.ToLower().Replace(" ", "").Contains("-") //Group c ok
              && !e.Name.ToLower().Replace(" ", "").Contains(s)) //Name contient pas
            .ToList();
            foreach (var item in lastNameList)
            {
                firstNameList.Add(item);
            }
            foreach (var item in otherList)
            {
                firstNameList.Add(item);
            }
            filtersListView.ItemsSource = firstNameList;
        }

        private void filtersListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Filter filter = filtersListView.SelectedItem as Filter;
            if (filter != null && !string.IsNullOrEmpty(filter.Templatepath))
            {
                // Keeps the folder of the selected filter's template, or null when there is none.
                networkTemplateFolder = new FileInfo(filter.Templatepath).DirectoryName;
            }
            else
            {
                networkTemplateFolder = null;
            }
        }

        private void selectButton_Click(object sender, RoutedEventArgs e)
        {
            if (filtersListView.SelectedItem == null)
            {
                return;
            }
            Filter filter = filtersListView.SelectedItem as Filter;
            // Nothing happens unless the template file exists on disk. If Form_FirstUse is
            // cancelled, this window stays open.
            if (!string.IsNullOrEmpty(filter.Templatepath) && File.Exists(filter.Templatepath))
            {
                Form_FirstUse form_FirstUse = new Form_FirstUse(filter.Templatepath);
                form_FirstUse.ShowDialog();
                if (form_FirstUse.DialogResult == true)
                {
                    base.DialogResult = true;
                    return;
                }
            }
        }

        private void newButton_Click(object sender, RoutedEventArgs e)
        {
            Filter filter = new Filter();
            AForm_FiltersSelectionEdit aForm_FiltersSelectionEdit = new AForm_FiltersSelectionEdit(filter);
            aForm_FiltersSelectionEdit.ShowDialog();
            // The edit dialog must return true and have produced a filter with a non-null Group.
            if (aForm_FiltersSelectionEdit.DialogResult == true && AForm_FiltersSelectionEdit._filter != null && AForm_FiltersSelectionEdit._filter.Group != null)
            {
                base.DialogResult = true;
            }
        }

        /// <summary>
        /// Rejects null or blank groups, groups containing '-' after spaces are removed, and groups
        /// containing any of the three listed words, compared in lower case.
        /// </summary>
        private bool getFilterByGroup(Filter filter) => filter.Group != null && filter.Group.Trim() != "" && !filter.Group.ToLower().Replace(" ", "").Contains("-")
            && !filter.Group.ToLower().Contains("obsolète") && !filter.Group.ToLower().Contains("archiwindows")
            && !filter.Group.ToLower().Contains("archiportes");

        private void selectionComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The chosen item is not used; this only reruns the text filter.
            FilterByText(all);
        }
    }
}
