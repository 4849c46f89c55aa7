/*
 * Builds a window that lists stored templates and lets the user run a check or an edit on one of
 * them against a filter chosen in a combo box. The constructor wraps every FilterElement of the
 * active document, then every material-category element whose name contains a reference string
 * taken from the first wrapped filter, into one `_filters` list. Only the template entries become
 * clickable rows, while the combo box lists every entry in `_filters` order, so a combo index
 * points straight into `_filters`. A row press or the Remove button checks the selected template;
 * the Clear button edits it, builds the filter and closes. The window registers itself as the main
 * object's PopUpForm, and OK and Cancel undo that before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using TeldeNo.WPForm.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using TeldeNo;
using Mc_Comments;

namespace TeldeNo.WPForm
{
    public partial class Form_FiltersSelection : Window, IComponentConnector
    {
        /// <summary>
        /// Filter-element entries come first and template entries after them, in the same order as
        /// FilterComboBox items, so FilterComboBox.SelectedIndex indexes this list directly.
        /// </summary>
        List<StorageManager.Filter> _filters;
        /// <summary>
        /// _Collection_ID receives the OwnerViewId string of the filter picked in the combo box,
        /// through SetCollectionId.
        /// </summary>
        string _Template_ID, _Collection_ID;
        /// <summary>
        /// Read only by AddButton_Click, where false means the window is closed.
        /// </summary>
        bool _keepOpen;

        public Form_FiltersSelection()
        {
            InitializeComponent();
            // Title and control captions all come from ResourceLookup lookups by number.
            this.Title = ResourceLookup.TypeHandleResolver.ru9LdJQmEOGtiZjQvGe(1985939377);
            InfoTextBlock.Text = ResourceLookup.TypeHandleResolver.rujLdkCcBpIjvdf41PY(1427547269);
            FilterComboBox.Text = ResourceLookup.TypeHandleResolver.rujLdkCcBpIjvdf41PY(1428517593);
            CancelButton.Content = ResourceLookup.TypeHandleResolver.rujLdkCcBpIjvdf41PY(1427597677);
            AddButton.Content = ResourceLookup.TypeHandleResolver.rujLdkCcBpIjvdf41PY(1427597675);
            RemoveButton.Content = ResourceLookup.TypeHandleResolver.ru9LdJQmEOGtiZjQvGe(1736444291);
            ClearButton.Content = ResourceLookup.TypeHandleResolver.ru9LdJQmEOGtiZjQvGe(1823996787);
            OkButton.Content = ResourceLookup.TypeHandleResolver.rujLdkCcBpIjvdf41PY(1427597527);
            EditButton.Content = ResourceLookup.TypeHandleResolver.ru9LdJQmEOGtiZjQvGe(1753220075);
            OkButton.Click += new RoutedEventHandler(this.OkButton_Click);
            CancelButton.Click += new RoutedEventHandler(this.CancelButton_Click);
            AddButton.Click += new RoutedEventHandler(this.AddButton_Click);
            EditButton.Click += new RoutedEventHandler(this.EditButton_Click);
            RemoveButton.Click += new RoutedEventHandler(this.RemoveButton_Click);
            ClearButton.Click += new RoutedEventHandler(this.ClearButton_Click);
            // OkButton_Click and CancelButton_Click set PopUpForm back to null.
            TeldeNoWPF_Main._main.PopUpForm = this;
            FilteredElementCollector filterCollector_ = new FilteredElementCollector(TeldeNoWPF_Main._main.document);
            filterCollector_.OfClass(typeof(FilterElement));
            // Filter elements are added first so that _filters[0] exists for the template lookup
            // below; a model with no FilterElement lists no templates.
            this._filters = new List<StorageManager.Filter>();
            foreach (Element element in filterCollector_.ToElements())
            {
                if (element != null)
                {
                    this._filters.Add(new StorageManager.Filter(TeldeNoWPF_Main._main.document, element, "Collection"));
                }
            }
            FilteredElementCollector perameterFilterElementCollector_ = new FilteredElementCollector(TeldeNoWPF_Main._main.document);
            perameterFilterElementCollector_.OfCategory(BuiltInCategory.OST_Materials);
            // The Count > 0 test keeps `_filters[0]` from throwing when the model has no filter
            // elements, and the name test keeps only materials whose Name contains the
            // "FilterOptionTemplateID" reference of that first filter.
            List<Element> source = (from a in perameterFilterElementCollector_.ToElements()
                                    where this._filters.Count > 0 && a.Name.Contains(StorageManager.Filter.GetFilterStaticParameterReference(this._filters[0], "FilterOptionTemplateID"))
                                    select a).ToList<Element>();
            // Grouping by the Id string keeps the first element of each Id, so two entries with Id
            // 123 become one row.
            List<Element> templates = (from a in source
                                       group a by a.Id.ToString() into a
                                       select a.First<Element>()).ToList<Element>();
            foreach (Element template in templates)
            {
                // The row's Tag holds the same Id string, and CheckSelectedTemplate and
                // ClearButton_Click find this entry by comparing FilterReference with that Tag.
                this._filters.Add(new StorageManager.Filter(TeldeNoWPF_Main._main.document, template.Id, "Template"));
                StackPanel e = new StackPanel
                {
                    Name = yvZM6mpLZocSFt5GBON.QJWcHIJvhuU10xHePxS(1519461229),
                    Tag = template.Id.ToString(),
                    Orientation = System.Windows.Controls.Orientation.Horizontal,
                    Height = 46.0,
                    Width = 350.0,
                    Margin = new Thickness(-3.0, 0.0, -23.0, -23.0)
                };
                // Pressing a row selects it and then runs the template check.
                e.MouseDown += (sender, args) => { this.FiltersListView.SelectedItem = sender; this.CheckSelectedTemplate(); };
                Label label = new Label
                {
                    Content = template.Name,
                    Width = 320.0
                };
                e.Children.Add(label);
                // Only template entries get rows, so every list item is a StackPanel, which the
                // casts in CheckSelectedTemplate and ClearButton_Click rely on.
                this.FiltersListView.Items.Add(e);
            }
            // Adding in `_filters` order keeps combo indexes aligned with the list.
            foreach (StorageManager.Filter filter in this._filters)
            {
                this.FilterComboBox.Items.Add(filter.Name);
            }
        }

        /// <summary>
        /// Needs exactly one selected row and otherwise throws ApplicationException back to the row
        /// press or the Remove button. It finds the first filter whose FilterReference equals the
        /// row's Tag and calls InstPanel on it in "Check" mode.
        /// </summary>
        void CheckSelectedTemplate()
        {
            if (this.FiltersListView.SelectedItems.Count != 1)
            {
                throw new ApplicationException("Select one template for checking - only one!!!");
            }
            using (List<StorageManager.Filter>.Enumerator enumerator = this._filters.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    StorageManager.Filter filter = enumerator.Current;
                    // The cast holds because every list item is a StackPanel added by the
                    // constructor.
                    if (filter.FilterReference == (string)((StackPanel)this.FiltersListView.SelectedItem).Tag)
                    {
                        // A selected combo entry whose reference is "-1" makes the template's own
                        // reference the target; an unselected combo (index -1) does the same.
                        filter.InstPanel(9, filter.FilterReference, "Check", "O", (this.FilterComboBox.SelectedIndex < 0 || this._filters[this.FilterComboBox.SelectedIndex].FilterReference == "-1") ? filter.FilterReference : this._filters[this.FilterComboBox.SelectedIndex].FilterReference, "0", "O", "O");
                        // Only the first matching filter is used.
                        break;
                    }
                }
            }
        }

        void SetCollectionId(string a)
        {
            this._Collection_ID = a;
        }

        /// <summary>
        /// A SelectedIndex of -1, meaning nothing is chosen, is ignored. Any other index stores the
        /// OwnerViewId of the `_filters` entry at that index.
        /// </summary>
        void FilterComboBox_SelectionChanged(object a, SelectionChangedEventArgs b)
        {
            if (this.FilterComboBox.SelectedIndex < 0)
            {
                return;
            }
            this.SetCollectionId(this._filters[this.FilterComboBox.SelectedIndex].OwnerViewId.ToString());
        }

        /// <summary>
        /// Clears PopUpForm, gives the main object a new empty DataList and turns UpdateDataList
        /// off before closing.
        /// </summary>
        void OkButton_Click(object a, RoutedEventArgs b)
        {
            TeldeNoWPF_Main._main.PopUpForm = null;
            TeldeNoWPF_Main._main.DataList = new List<string>();
            TeldeNoWPF_Main._main.UpdateDataList = false;
            base.Close();
        }

        /// <summary>
        /// Has the same effect as OkButton_Click.
        /// </summary>
        void CancelButton_Click(object a, RoutedEventArgs b)
        {
            TeldeNoWPF_Main._main.PopUpForm = null;
            TeldeNoWPF_Main._main.DataList = new List<string>();
            TeldeNoWPF_Main._main.UpdateDataList = false;
            base.Close();
        }

        /// <summary>
        /// When _keepOpen is false the window is closed, and WindowState is set to Minimized in
        /// either case.
        /// </summary>
        void AddButton_Click(object a, RoutedEventArgs b)
        {
            if (!this._keepOpen)
            {
                base.Close();
            }
            base.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Reads the combo box selection, not the list selection, so it stores the same value as
        /// FilterComboBox_SelectionChanged.
        /// </summary>
        void FiltersListView_SelectionChanged(object a, SelectionChangedEventArgs b)
        {
            if (this.FilterComboBox.SelectedIndex < 0)
            {
                return;
            }
            this.SetCollectionId(this._filters[this.FilterComboBox.SelectedIndex].OwnerViewId.ToString());
        }

        /// <summary>
        /// Opens Form_Board modally with an empty string and returns after that window closes.
        /// </summary>
        void EditButton_Click(object a, RoutedEventArgs b)
        {
            Form_Board form_Board = new Form_Board("");
            form_Board.ShowDialog();
        }

        /// <summary>
        /// Runs the same check as a row press, and throws the same way when the number of selected
        /// rows is not exactly one.
        /// </summary>
        void RemoveButton_Click(object a, RoutedEventArgs b)
        {
            this.CheckSelectedTemplate();
        }

        /// <summary>
        /// Does not throw when no row is selected. For the first matching filter it calls InstPanel
        /// in "Edit" mode, calls MakeFilter on the returned filter with that filter's own
        /// OwnerViewId, and then closes the window.
        /// </summary>
        void ClearButton_Click(object a, RoutedEventArgs b)
        {
            using (List<StorageManager.Filter>.Enumerator enumerator = this._filters.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    StorageManager.Filter filter = enumerator.Current;
                    // Nothing matches when no row is selected, because SelectedItem is then null.
                    if (this.FiltersListView.SelectedItem != null && filter.FilterReference == (string)((StackPanel)this.FiltersListView.SelectedItem).Tag)
                    {
                        // The target reference is picked the same way as in CheckSelectedTemplate.
                        StorageManager.Filter filter2 = filter.InstPanel(9, filter.FilterReference, "Edit", "O", (this.FilterComboBox.SelectedIndex < 0 || this._filters[this.FilterComboBox.SelectedIndex].FilterReference == "-1") ? filter.FilterReference : this._filters[this.FilterComboBox.SelectedIndex].FilterReference, "0", "O", "O");
                        filter2.MakeFilter(filter2.OwnerViewId, "Edit");
                        base.Close();
                        break;
                    }
                }
            }
        }
    }
}
