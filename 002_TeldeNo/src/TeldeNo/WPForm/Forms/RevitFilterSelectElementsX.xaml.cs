/*
 * Lists Revit parameter filters in a list box, keeps a select-all checkbox or single selection in
 * step with it, and runs a document command for isolating. Each filter becomes an ItemXViewModel
 * whose Value is its element id as text. Entries named in lstcheck start selected. The selection
 * handler is detached around every change made in code, so it does not react to its own edits.
 * Size and position live in static fields, so they outlive this window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace TeldeNo.WPForm.Forms
{
    /// <summary>
    /// Interaction logic for RevitFilterSelectElementsX.xaml
    /// </summary>
    public partial class RevitFilterSelectElementsX
    {
        /// <summary>
        /// Defaults to left 0, top 200; Button_Click_1 overwrites it with the window's last
        /// position.
        /// </summary>
        public static System.Windows.Point location = new System.Windows.Point(0, 200);
        public List<string> LST_CHECKED;
        public static int check = 0;
        private List<ParameterFilterElement> Lst_ParameterFilterElement;
        private bool _isMulti;
        public static double width = 330;
        public static double height = 500;



        /// <summary>
        /// lstchecked is only stored in LST_CHECKED; the names in lstcheck decide what starts
        /// selected.
        /// </summary>
        public RevitFilterSelectElementsX(string Header,List<string> lstchecked,bool IsMulti,List<string>lstcheck, List<ParameterFilterElement>  lst_ParameterFilterElement )
        {
            InitializeComponent();
            this.Title = Header;
            LST_CHECKED = lstchecked;
            _isMulti = IsMulti;
            Lst_ParameterFilterElement = lst_ParameterFilterElement;
            foreach (var filter in lst_ParameterFilterElement)
                checkedListBox1.Items.Add(new ItemXViewModel(filter.Name, filter.Id.ToString(), false, filter.GetCategories().Select(c => c.IntegerValue).ToArray()));


            foreach (var checkedData in checkedListBox1.Items)
            {
                ItemXViewModel reactiveModel = (ItemXViewModel)checkedData;
                // Matching is by Name, so filters sharing a name are all selected; a null lstcheck
                // selects nothing.
                if (lstcheck?.Contains(reactiveModel.Name) == true)
                {
                    checkedListBox1.SelectedItems.Add(reactiveModel);
                }
            }
            // Attached only after preselection, so the initial adds skip the checkbox and
            // single-select logic.
            checkedListBox1.SelectionChanged += CheckedListBox1_SelectionChanged;

        }
        #region Isolate support
        public class AsyncIsolate : IAsyncCommand
        {
            private List<string> lst_filter { get; set; }

            private bool StayActive { get; set; }

            private AsyncIsolate()

            {

            }

            /// <summary>
            /// lst_filter holds filter element ids as decimal strings, parsed later with
            /// Convert.ToInt64.
            /// </summary>
            public AsyncIsolate(List<string> lst_filter, bool stayActive = false)
            {
                this.lst_filter = lst_filter;
                this.StayActive = stayActive;
            }



            public bool ShouldStayActive() { return true; }
            public void Execute(Document dbDoc)
            {
                try
                {
                    // All view changes share one transaction; any exception skips Commit and is
                    // shown with its stack trace.
                    using (Transaction tran = new Transaction(dbDoc, "Isolate Filter"))
                    {

                     
                        tran.Start();
                        UIDocument uiDocument = new UIDocument(dbDoc);
                        // The current selection is captured before the view's temporary modes
                        // change.
                        var result = uiDocument.Selection.GetElementIds().Select(x => uiDocument.Document.GetElement(x)).ToList();

                        // Any temporary hide or isolate is cleared and the document regenerated
                        // before the new mode is applied.
                        uiDocument.ActiveView.DisableTemporaryViewMode(TemporaryViewMode.TemporaryHideIsolate);
                        dbDoc.Regenerate();

                        var pfe = lst_filter.Select(x => dbDoc.GetElement(new ElementId(Convert.ToInt64(x)))).ToList();

                        if (lst_filter.Any())
                        {

                            if (pfe != null)
                            {
                                // For each selected element, this collects its parameters named
                                // after each filter, dropping misses. Example: filters A and B,
                                // element 1 has only A, element 2 has both: [[A1], [A2, B2]].
                                var Lst_Element = result.Select(x => pfe.Select(y => x.LookupParameter(((ParameterFilterElement)y).Name)).Where(y => y != null).ToList()).ToList();
                                if (Lst_Element != null || Lst_Element.Count != 0)
                                {

                                    // Each element's values become one ";"-joined string and
                                    // duplicates are dropped. Example: "10", "10;X", "10" gives
                                    // ["10", "10;X"].
                                    var data = Lst_Element.Select(x => string.Join(";", x.Select(y => y.AsValueString()))).Distinct().ToList();

                                    foreach (ParameterFilterElement Element in pfe.Cast<ParameterFilterElement>())
                                    {

                                        // Every filter receives the same value list together with
                                        // its own integer id.
                                        Element.FormatParameterData(dbDoc, data, Element.Id.IntegerValue);
                                    }
                                }
                            }

                            uiDocument.ActiveView.EnableTemporaryViewPropertiesMode(dbDoc.ActiveView.Id);
                            dbDoc.Regenerate();
                        }

                        else
                        {
                            // With no filter ids, the captured selection is isolated instead.
                            dbDoc.ActiveView.IsolateElementsTemporary(result.Select(x => x.Id).ToList());
                           
                        }
                        tran.Commit();
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message + e.StackTrace);
                }
            }

        }
        #endregion
        /// <summary>
        /// The confirm button stores size and position in the statics, which closing through
        /// Button_Click_2 does not.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            check = 0;
            width = this.Width;
            height = this.Height;
            location = new System.Windows.Point(this.Left, this.Top);
            this.Close();
        }
        /// <summary>
        /// A filter counts as chosen when a selected entry has the same name.
        /// </summary>
        private bool CheckA(ParameterFilterElement a)
        {
            return checkedListBox1.SelectedItems.OfType<ItemXViewModel>()
                .Select(m => m.Name).ToList().Contains(a.Name);
        }

        private void CheckBox1_Click(object sender, RoutedEventArgs e)
        {
            checkedListBox1.SelectionChanged -= CheckedListBox1_SelectionChanged;
            foreach (var lst in checkedListBox1.Items)
            {
                // CheckBox_X unchecked or null selects every entry; checked clears them all.
                if (!(CheckBox_X.IsChecked ?? false))
                {
                    checkedListBox1.SelectedItems.Add(lst);
                }
                else
                {

                    checkedListBox1.SelectedItems.Remove(lst);
                }
            }
            checkedListBox1.SelectionChanged += CheckedListBox1_SelectionChanged;
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {

            this.Close();

        }

        private void CheckedListBox1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

            checkedListBox1.SelectionChanged -= CheckedListBox1_SelectionChanged;
            // Multi mode: the checkbox is set when none or all are selected, e.g. 0 of 5 or 5 of
            // 5; 3 of 5 clears it.
            if (_isMulti)
            {
                if (checkedListBox1.SelectedItems.Count == 0 || checkedListBox1.SelectedItems.Count == checkedListBox1.Items.Count)
                {
                    CheckBox_X.IsChecked = true;
                }
                else
                {
                    CheckBox_X.IsChecked = false;
                }
            }
            else //single select
            {
                // Single mode: after an addition, everything is cleared and only the first added
                // item is reselected.
                if (checkedListBox1.SelectedItems.Count > 0 && e.AddedItems.Count > 0) //remove the other one item that is selected already
                {
                   
                    foreach (var item in checkedListBox1.Items)
                    {
                        checkedListBox1.SelectedItems.Remove(item);
                    }
                    checkedListBox1.SelectedItems.Add(e.AddedItems[0]);
                }
            }
            checkedListBox1.SelectionChanged += CheckedListBox1_SelectionChanged;
        }
    }
}
