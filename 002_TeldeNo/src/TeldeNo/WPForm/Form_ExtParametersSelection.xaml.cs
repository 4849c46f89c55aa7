/*
 * Lets the user pick extended parameters listed in an Excel workbook and match them against shared
 * parameters bound in the active Revit document. On Loaded, LoadParameters collects the bound
 * parameters, finds the workbook, and fills two controls: the combo box gets the workbook's
 * parameter lists, and the list view gets one row per list entry. Each row is coloured by whether
 * the document already has an extended parameter of that name. Choosing another list, or browsing
 * to another workbook, rebuilds the rows. Assign builds items from the bound and global parameters
 * whose names appear in the list, stores them in SessionData.pg and closes with a true result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Autodesk.Revit.DB;
using Microsoft.Win32;
using TeldeNo.WPForm.Forms.QuaveviaSettings;
using ParameterX = TeldeNo.StorageManager.ParameterX;

namespace TeldeNo.WPForm
{
    public partial class Form_ExtParametersSelection : Window
    {
        /// <summary>
        /// Shared parameters bound in the document. Assign keeps only the rows whose name equals
        /// one of these.
        /// </summary>
        private List<ParameterX> parameters;
        /// <summary>
        /// Name of the parameter list now shown. When it is null, assign closes the window without
        /// setting a result.
        /// </summary>
        private string listName;
        /// <summary>
        /// Workbook path. It stays null until load finds one or the browse dialog picks one, and a
        /// picked path is kept by a later load.
        /// </summary>
        private string pathFileExParam;
        /// <summary>
        /// False while the controls are being filled, so that combo box selection changes raised
        /// during loading do not rebuild the rows.
        /// </summary>
        private bool isReady;

        public Form_ExtParametersSelection()
        {
            this.parameters = new List<ParameterX>();
            this.listName = null;
            this.pathFileExParam = null;
            this.isReady = false;
            this.InitializeComponent();
            this.SubscribeEvents();
        }

        /// <summary>
        /// Handlers are attached after InitializeComponent, because the named controls only exist
        /// from that point.
        /// </summary>
        private void SubscribeEvents()
        {
            this.ParameterComboBox.SelectionChanged += this.OnFileSelectionChanged;
            this.OkButton.Click += this.OnBrowseClick;
            this.CancelButton.Click += this.OnAssignClick;
            this.SelectAllButton.Click += this.OnCancelClick;
            this.ParameterListView.SelectionChanged += this.OnParameterSelectionChanged;
            // The load runs on Loaded, so the named controls exist by then.
            base.Loaded += (sender, e) => this.LoadParameters(this.pathFileExParam);
        }

        private void LoadParameters(string filePath)
        {
            this.InfoTextBlock.Text = "Выбор параметров " + base.Title;
            this.isReady = false;
            // Each session category id is checked against every category of the document. A hit is
            // either a direct id match or the parent of the category that the id resolves to. Each
            // hit replaces parameters, so when several ids match, the last one decides the list.
            if (SessionData.mGuids != null)
            {
                foreach (ElementId elementId in SessionData.mGuids)
                {
                    foreach (Category category in SessionData.document.Settings.Categories)
                    {
                        if (category.Id.IntegerValue == elementId.IntegerValue)
                        {
                            this.parameters = ParameterX.GetSharedParameterFiltered(SessionData.document, typeof(Category), (BuiltInCategory)elementId.IntegerValue);
                            break;
                        }
                        // Resolving the id as a built-in category lets a subcategory id match
                        // through its parent category.
                        Category bindCategory = SessionData.document.Settings.Categories.get_Item((BuiltInCategory)elementId.IntegerValue);
                        if (bindCategory != null && bindCategory.Parent != null && category.Id.IntegerValue == bindCategory.Parent.Id.IntegerValue)
                        {
                            this.parameters = ParameterX.GetSharedParameterFiltered(SessionData.document, typeof(Category), (BuiltInCategory)elementId.IntegerValue);
                            break;
                        }
                    }
                }
            }
            else
            {
                // Without session ids, the parameters bound to the session's category set are used
                // instead.
                this.parameters = ParameterX.GetParameterBinded(SessionData.document, SessionData.categorySet);
            }
            // The workbook of the document's extended parameters, unless one was browsed to.
            this.pathFileExParam = this.pathFileExParam ?? ExcelLib.CreateExportGetFile(SessionData.document);
            if (this.pathFileExParam == null)
            {
                base.Close();
            }
            // GetFileNameWithoutExtension returns null for a null path, which skips all of the
            // filling below.
            this.listName = Path.GetFileNameWithoutExtension(this.pathFileExParam);
            if (this.listName != null)
            {
                this.InfoTextBlock.Text += this.listName;
                this.ParameterComboBox.ItemsSource = ExcelLib.ReadAllParamListInFile(this.pathFileExParam);
                // A row's name is the group and the acronym joined by an underscore; group "AR"
                // with acronym "H1" gives "AR_H1". The status is red when no extended parameter in
                // the document has that name and lime when one does.
                List<ExtParameterItem> list = (from item in ExcelLib.ReadAllParamListInFile(this.listName)
                                               select new ExtParameterItem
                                               {
                                                   mStatus = ((ExtParameterX.AllParametersWithPropertyName(SessionData.document, null).Where((ExtParameterX f) => f.mName == item.pKnAcronymGroup + "_" + item.pKnAcronym).FirstOrDefault<ExtParameterX>() == null) ? Brushes.Red : Brushes.Lime),
                                                   mName = item.pKnAcronymGroup + "_" + item.pKnAcronym,
                                                   mAcr = item.pKnAcronym,
                                                   mGro = item.pKnAcronymGroup,
                                                   mParameterBinding = this.parameters,
                                                   mParameterLocal = ParameterX.InitAllCurrentSharedParameterFile(),
                                                   mParameterGlobal = ParameterX.InitAllCurrentSharedParameterFile()
                                               }).ToList<ExtParameterItem>();
                this.ParameterListView.ItemsSource = list;
                // When session parameter groups exist, bound parameters are first cut to one per
                // name. Then every row named after a bound parameter that no group names is
                // removed. Rows matching no bound parameter stay. Example: with bound X and Y and
                // groups naming only X, row Y is removed and row X stays.
                if (SessionData.pgs != null)
                {
                    this.parameters = this.parameters.GroupBy(delegate (ParameterX i)
                    {
                        return i.mName;
                    }).Select((IGrouping<string, ParameterX> g) => g.FirstOrDefault<ParameterX>()).ToList<ParameterX>();
                    foreach (ParameterX prmtr in this.parameters)
                    {
                        if (!Enumerable.Any(SessionData.pgs, delegate (PG_PGNameParam p)
                        {
                            return p.pgName == prmtr.mName;
                        }))
                        {
                            List<ExtParameterItem> toRemove = (from l in list
                                                               where l.mName == prmtr.mName
                                                               select l).ToList<ExtParameterItem>();
                            foreach (ExtParameterItem item in toRemove)
                            {
                                list.Remove(item);
                            }
                        }
                    }
                    this.ParameterListView.ItemsSource = list;
                }
            }
            // Set only at the end, so selection changes raised during the load are ignored.
            this.isReady = true;
        }

        private void OnFileSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.isReady)
            {
                try
                {
                    // A failure while building the caption is swallowed and leaves the earlier
                    // text in place.
                    this.InfoTextBlock.Text = "Выбор параметров " + base.Title + this.ParameterComboBox.SelectionBoxItem.ToString();
                }
                catch
                {
                }
                // The status lookup both names the list and decides whether rows are rebuilt. A
                // null result keeps the old rows but clears listName, so assign then closes
                // without a result.
                string statusKomareks = ExcelLib.GetStatusKomareks(this.ParameterComboBox.SelectionBoxItem.ToString());
                this.listName = statusKomareks;
                if (statusKomareks != null)
                {
                    // Rows are built as at load, but without the filtering by session parameter
                    // groups.
                    List<ExtParameterItem> source = (from item in ExcelLib.ReadAllParamListInFile(this.listName)
                                                     select new ExtParameterItem
                                                     {
                                                         mStatus = ((ExtParameterX.AllParametersWithPropertyName(SessionData.document, null).Where((ExtParameterX f) => f.mName == item.pKnAcronymGroup + "_" + item.pKnAcronym).FirstOrDefault<ExtParameterX>() == null) ? Brushes.Red : Brushes.Lime),
                                                         mName = item.pKnAcronymGroup + "_" + item.pKnAcronym,
                                                         mAcr = item.pKnAcronym,
                                                         mGro = item.pKnAcronymGroup,
                                                         mParameterBinding = this.parameters,
                                                         mParameterLocal = ParameterX.InitAllCurrentSharedParameterFile(),
                                                         mParameterGlobal = ParameterX.InitAllCurrentSharedParameterFile()
                                                     }).ToList<ExtParameterItem>();
                    this.ParameterListView.ItemsSource = source;
                }
            }
        }

        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            base.DialogResult = new bool?(false);
            base.Close();
        }

        private void OnAssignClick(object sender, RoutedEventArgs e)
        {
            string currentList = this.listName;
            if (currentList is null)
            {
                base.Close();
            }
            else
            {
                // For each shown row, the first bound parameter whose name equals group_acronym is
                // collected. A row that appears twice yields the same parameter twice.
                List<ExtParameterItem> source = this.ParameterListView.ItemsSource as List<ExtParameterItem>;
                List<ParameterX> list = new List<ParameterX>();
                foreach (ExtParameterItem prf in source)
                {
                    string mGro = prf.mGro;
                    string mAcr = prf.mAcr;
                    ParameterX found = null;
                    string foundName = null;
                    foreach (ParameterX candidate in this.parameters)
                    {
                        if (candidate.mName == mGro + "_" + mAcr)
                        {
                            found = candidate;
                            foundName = candidate.mName;
                            break;
                        }
                    }
                    if (foundName != null)
                    {
                        list.Add(found);
                    }
                }
                // With no matches, the user is warned and the window closes with a false result.
                if (list.Count == 0)
                {
                    MessageBox.Show("Отсутствуют параметры для назначения", "Внимание!", MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
                    base.DialogResult = new bool?(false);
                    base.Close();
                    return;
                }
                // One output item per match. Its local and global lists start empty and are filled
                // by the passes below.
                List<ExtParameterItem> items = new List<ExtParameterItem>(list.Select((ParameterX p) => new ExtParameterItem
                {
                    mName = p.mName,
                    mParameterLocal = new List<ParameterX>(),
                    mParameterGlobal = new List<ParameterX>()
                }));
                // The first bound parameter of each name wins, so duplicate names do not make the
                // dictionary insert throw.
                Dictionary<string, ParameterX> boundByName = new Dictionary<string, ParameterX>();
                foreach (ParameterX bound in this.parameters)
                {
                    if (!boundByName.ContainsKey(bound.mName))
                    {
                        boundByName[bound.mName] = bound;
                    }
                }
                // For each list row naming a bound parameter, every item of that name gets the
                // parameter's category and type plus one local entry. A name repeated in the list
                // adds the entry again.
                foreach (var row in ExcelLib.ReadAllParamListInFile(currentList))
                {
                    string key = row.pKnAcronymGroup + "_" + row.pKnAcronym;
                    if (boundByName.ContainsKey(key))
                    {
                        ParameterX match = boundByName[key];
                        foreach (ExtParameterItem item in items)
                        {
                            if (match.mName == item.mName)
                            {
                                item.pInCategory.Add(match.pInCategory);
                                item.mTypeParam = match.mTypeParam;
                                item.mParameterLocal.Add(match);
                            }
                        }
                    }
                }
                // Documents whose title starts with the base file name contribute their global
                // shared parameters; the others are passed over.
                foreach (Document document in SessionData.document.Application.Documents)
                {
                    if (document.Title != null && document.Title.StartsWith(SessionData.rvtfilename_base))
                    {
                        List<ParameterX> globalParameters = ParameterX.InitAllGlobalSharedParameterFile(document);
                        // First global parameter per name wins. Items gain one global entry per
                        // matching list row per qualifying document, so two open documents holding
                        // the parameter give an item two entries.
                        Dictionary<string, ParameterX> globalByName = new Dictionary<string, ParameterX>();
                        foreach (ParameterX global in globalParameters)
                        {
                            if (!globalByName.ContainsKey(global.mName))
                            {
                                globalByName[global.mName] = global;
                            }
                        }
                        foreach (var row in ExcelLib.ReadAllParamListInFile(currentList))
                        {
                            string key2 = row.pKnAcronymGroup + "_" + row.pKnAcronym;
                            if (globalByName.ContainsKey(key2))
                            {
                                ParameterX globalMatch = globalByName[key2];
                                foreach (ExtParameterItem item in items)
                                {
                                    if (globalMatch.mName == item.mName)
                                    {
                                        item.mParameterGlobal.Add(globalMatch);
                                    }
                                }
                            }
                        }
                    }
                }
                // The result reaches the caller through SessionData.pg, and the true dialog result
                // marks it as set.
                SessionData.pg = items;
                base.DialogResult = new bool?(true);
                base.Close();
            }
        }

        /// <summary>
        /// The dialog opens in the current workbook's folder when it exists, and otherwise in the
        /// folder of the document's saved path. With neither, the dialog keeps its default.
        /// </summary>
        private void OnBrowseClick(object sender, RoutedEventArgs e)
        {
            string text = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Чертежи Excel (*.xlsx;*.xls)|*.xlsx;*.xls";
            openFileDialog.Multiselect = false;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Title = "Выбрать расширенные параметры";
            if (this.pathFileExParam != null)
            {
                if (Directory.Exists(Path.GetDirectoryName(this.pathFileExParam)))
                {
                    openFileDialog.InitialDirectory = Path.GetDirectoryName(this.pathFileExParam);
                }
                else if (!string.IsNullOrEmpty(SessionData.document.PathName) && Directory.Exists(Path.GetDirectoryName(SessionData.document.PathName)))
                {
                    openFileDialog.InitialDirectory = Path.GetDirectoryName(SessionData.document.PathName);
                }
            }
            else if (!string.IsNullOrEmpty(SessionData.document.PathName) && Directory.Exists(Path.GetDirectoryName(SessionData.document.PathName)))
            {
                openFileDialog.InitialDirectory = Path.GetDirectoryName(SessionData.document.PathName);
            }
            bool? flag = openFileDialog.ShowDialog();
            if (flag != null && flag.Value)
            {
                text = openFileDialog.FileName;
            }
            // A cancelled dialog keeps the old path, and the combo box is still refilled from it.
            if (text != null)
            {
                this.pathFileExParam = text;
            }
            // The handler is detached while ItemsSource is replaced, so the refill itself does not
            // rebuild rows.
            this.ParameterComboBox.SelectionChanged -= this.OnFileSelectionChanged;
            this.ParameterComboBox.ItemsSource = ExcelLib.ReadAllParamListInFile(this.pathFileExParam);
            this.ParameterComboBox.SelectionChanged += this.OnFileSelectionChanged;
            this.ParameterComboBox.SelectedIndex = 0;
            // The direct call rebuilds the rows even when index 0 was already selected and no
            // change event fires.
            this.OnFileSelectionChanged(null, null);
        }

        private void OnParameterSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selected index is remembered in ApplyButton.Tag and set back on the list view. A
            // negative index, meaning no selection, leaves the view as it is.
            int num = ((ListView)sender).SelectedIndex;
            if ((ListView)sender == null)
            {
                num = (int)this.ApplyButton.Tag;
            }
            else
            {
                this.ApplyButton.Tag = ((ListView)sender).SelectedIndex;
            }
            if (num < 0)
            {
                return;
            }
            this.ParameterListView.SelectedIndex = num;
        }
    }
}
