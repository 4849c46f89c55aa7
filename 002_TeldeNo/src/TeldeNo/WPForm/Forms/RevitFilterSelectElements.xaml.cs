/*
 * Shows Revit category names and parameter filter names as a checkable list in a WPF dialog and
 * keeps the caller's LST_CHECKED list in step with what the user ticks. The constructor builds the
 * full item list with _GetItems, and the Loaded handler rebuilds the bound view with
 * _CreateNavigatorItems. Typing in the search box filters that full list by regex, and clicks on
 * items or on the navigator check box edit IsChecked and LST_CHECKED together. Check-state syncing
 * is queued through SetCheckAll to the dispatcher and runs in SetCheckedState under a reentrancy
 * flag. The static fields check, width, height and _lstMc are shared by every instance, so choices
 * made in one dialog shape the next one.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace TeldeNo.WPForm.Forms
{
    /// <summary>
    /// Thiết kế hiển thị chọn nhiều elements (Category cụ thể), chọn 1 element hoặc 1 parameter filter
    /// </summary>
    public partial class RevitFilterSelectElements : Window
    {
        public static System.Windows.Point location = new System.Windows.Point(0, 200);
        /// <summary>
        /// _CountTextChange stops SetCheckedState from re-entering itself, and
        /// _AreNavigatorItemCreated stays false while the Loaded handler fills the list so that
        /// CheckBox_Navigator_Checked ignores events raised during population.
        /// </summary>
        private bool _CountTextChange = false, _AreNavigatorItemCreated = false;
        private string _SearchText = string.Empty;
        /// <summary>
        /// Holds the same list instance the caller passed in, so names added or removed here are
        /// visible to the caller after the dialog closes.
        /// </summary>
        public List<string> LST_CHECKED;
        /// <summary>
        /// Set to 0, 1 or 2 by the three radio handlers and read only by the constructor; because
        /// it is static, a choice made in one dialog decides which radio buttons the next dialog
        /// hides.
        /// </summary>
        public static int check = 0;
        /// <summary>
        /// Replaced by each constructor with the list it receives; _GetItems matches entries
        /// against it by Name.
        /// </summary>
        private static List<McParameterFilterElement> _lstMc = new List<McParameterFilterElement>();
        /// <summary>
        /// Static size defaults kept between instances; a zero value is reset to 330 or 500 in the
        /// constructor.
        /// </summary>
        public static double width = 330;
        public static double height = 500;
        /// <summary>
        /// Constructor hiển thị danh sách chọn nhiều elements trong 1 category cụ thể
        /// <br>Thiết kế hiển thị chọn nhiều elements (Category cụ thể), chọn 1 element hoặc 1 parameter filter</br>
        /// </summary>
        /// <param name="Header">Tiêu đề cho Context</param>
        /// <param name="lstchecked">Nếu bạn đã có danh sách Elements đã được checked, truyền danh sách đó vào đây </param>
        /// <param name="IsMulti">Chọn multi hoặc single (Select element hoặc select all elements trong category đó)</param>
        /// <param name="lstcheck">Danh sách hiển thị RevitCategory</param>
        /// <param name="lst_ParameterFilterElement">Danh sách lọc Element theo Revit ParameterFilterElement</param>
        public RevitFilterSelectElements(string Header, List<string> lstchecked, bool IsMulti, List<string> lstcheck, List<McParameterFilterElement> lst_ParameterFilterElement, bool createGraphFilter)
        {
            InitializeComponent();
            // Must be assigned before _GetItems runs, because _GetItems reads _lstMc.
            _lstMc = lst_ParameterFilterElement;
            // With check 2 all three radio buttons are hidden; with check 1 only the third is
            // hidden and the shared height becomes 420, which later instances also keep.
            if (check == 2)
            {
                ThirdRadioButton.Visibility = Visibility.Hidden;
                FirstRadioButton.Visibility = Visibility.Hidden;
                SecondRadioButton.Visibility = Visibility.Hidden;
            }
            if (check == 1)
            {
                ThirdRadioButton.Visibility = Visibility.Hidden;
                height = 420;
            }
            if (createGraphFilter) OkButton.Content = GlobalStrings.Tabs_CreateGraphicalDisplay_Filter;
            // Header must not be null, since its Length is read directly.
            if (Header.Length > 0)
            {
                Title = Header;
            }
            else
            {
                Title = "WELBENOR Dynamo";
            }
            LST_CHECKED = lstchecked;
            // Runs once the window is shown: it clears the flag, rebuilds the unfiltered view,
            // scrolls to the first item and only then sets the flag again, so check events raised
            // while binding are not treated as user input.
            this.Loaded += delegate
            {
                _AreNavigatorItemCreated = false;
                this.lsNames.UnselectAll();
                this._CreateNavigatorItems("");
                if (this.lsNames.Items.Count > 0)
                {
                    // Scroll to top
                    this.lsNames.ScrollIntoView(this.lsNames.Items[0]);
                }
                // Cho phép Context thay đổi size, ban đầu 500x330
                this.SizeToContent = SizeToContent.Height;
                _AreNavigatorItemCreated = true;
            };
            if (width == 0) width = 330;
            if (height == 0) height = 500;
            base.Width = width;
            base.Height = height;
            // _GetItems also assigns _lstallNavigatorItems internally, but its returned list,
            // which keeps only items whose Show is true, overwrites it here and becomes the source
            // for all later searches.
            this._lstallNavigatorItems = this._GetItems(lstcheck, lstchecked, IsMulti, lst_ParameterFilterElement);
            // This first binding uses the plain list; the Loaded handler replaces it with a
            // collection view.
            this.lsNames.ItemsSource = this._lstallNavigatorItems;
        }

        private void Button_OK(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to true makes ShowDialog return true to the caller.
            base.DialogResult = true;
            this.Close();
        }

        private void CheckBox_1_OnClick(object sender, RoutedEventArgs e)
        {
            // The value takes effect only when the next dialog instance is constructed.
            check = 0;
        }

        private void CheckBox_3_OnClick(object sender, RoutedEventArgs e)
        {
            check = 2;
        }

        private void CheckBox_2_OnClick(object sender, RoutedEventArgs e)
        {
            check = 1;
        }
        /// <summary>
        /// Hàm giúp xử lý việc mỗi lần thay đổi danh sách chọn
        /// </summary>
        /// <param name="flag"> biến cho phép chọn tất cả check</param>
        private void SetCheckedState(bool flag)
        {
            // Setting CheckBox_Navigator.IsChecked below can raise events that lead back here; the
            // flag makes such a nested call return at once.
            if (_CountTextChange)
            {
                return;
            }
            try
            {
                _CountTextChange = true;
                // With flag false the navigator check box is normalised; with flag true the
                // checked count is shown instead.
                if (!flag)
                {
                    this.CheckBox_Navigator.IsChecked = this._GetIsolatedCheckedState();
                }
                else
                {
                    this._ShowCheckedCount();
                }
            }
            finally
            {
                // The guard is released even if an exception escapes.
                this._CountTextChange = false;
            }
        }

        private void TextBox_Search_TextChanged(object sender, KeyEventArgs e)
        {
            // The search always runs on the trimmed text against the full item list, not the
            // currently shown items.
            this._SearchText = this.TextBox_Search.Text.Trim();
            this._CreateNavigatorItems(this._SearchText);
            this.SetCheckAll();
        }
        private void TextBox_Search_KeyDown(object sender, KeyEventArgs e)
        {
            // Return only re-syncs the check state; filtering itself happens on text change.
            if (e.Key == Key.Return)
            {
                SetCheckAll();
            }
        }

        private void ListView_1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.SetCheckAll();
        }
        /// <summary>
        /// Hàm set trạng thái được chọn trong list
        /// </summary>
        private void SetCheckAll()
        {
            // BeginInvoke queues SetCheckedState(false) to run after the current event has
            // finished, so it reads the check box and list state after WPF has applied the change.
            base.Dispatcher.BeginInvoke(new Action<bool>(this.SetCheckedState), new object[]
            {
                false
            });
        }
        /// <summary>
        /// Hàm cho phép chọn nhiều item trong List
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> sự kiện chuột</param>
        private void lsNames_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Only a click whose original source is an Image inverts the check of every shown
            // item; other clicks fall through to normal list selection. A name is added to
            // LST_CHECKED if absent and removed if present, e.g. A checked and B unchecked become
            // A unchecked (removed) and B checked (added).
            if (e.OriginalSource.GetType() == typeof(Image))
            {
                // The navigator check box state is saved and restored so the bulk toggle does not
                // leave it changed.
                var backupCheck = CheckBox_Navigator.IsChecked;
                lsNames.SelectedItems.Clear();
                foreach (ItemXViewModel item in lsNames.Items)
                {
                    item.IsChecked = !item.IsChecked;
                    if (LST_CHECKED.Contains(item.Name))
                    {
                        LST_CHECKED.Remove(item.Name);
                    }
                    else
                    {
                        LST_CHECKED.Add(item.Name);
                    }
                }
                CheckBox_Navigator.IsChecked = backupCheck;
                SetCheckedState(false);
                // Refresh regenerates the shown rows so the new IsChecked values appear.
                lsNames.Items.Refresh();
            }
        }

        private void CheckBox_Navigator_Checked(object sender, RoutedEventArgs e)
        {
            if (!_AreNavigatorItemCreated)
            {
                return;
            }
            // Chọn all mới enable
            bool flag = base.IsKeyboardFocusWithin && CheckBox_Navigator.IsKeyboardFocused;
            if (flag)
            {
                var backupCheck = CheckBox_Navigator.IsChecked;
                foreach (ItemXViewModel item in lsNames.Items)
                {
                    // An indeterminate (null) navigator state counts as unchecked for the items.
                    item.IsChecked = CheckBox_Navigator.IsChecked == true;
                    if (flag)
                    {
                        if (item.IsChecked)
                        {
                            // The Contains checks keep LST_CHECKED free of duplicates and make
                            // removal a no-op for absent names.
                            if (LST_CHECKED != null && !LST_CHECKED.Contains(item.Name)) LST_CHECKED.Add(item.Name);
                        }
                        else
                        {
                            if (LST_CHECKED != null && LST_CHECKED.Contains(item.Name)) LST_CHECKED.Remove(item.Name);
                        }
                    }
                }
                CheckBox_Navigator.IsChecked = backupCheck;
                SetCheckedState(false);
                lsNames.Items.Refresh();
            }
        }
        /// <summary>
        /// Set hiển thị Count lên UI
        /// </summary>
        private void _ShowCheckedCount()
        {
            // Counts checked items among those currently shown, writes the number to
            // InfoTextBlock, and adds any missing checked name to LST_CHECKED; it never removes
            // names.
            List<ItemXViewModel> list = (from uw in this.lsNames.Items.OfType<ItemXViewModel>()
                                         where uw.IsChecked
                                         select uw).ToList<ItemXViewModel>();
            int num = list.Count<ItemXViewModel>();
            this.InfoTextBlock.Text = num.ToString();
            foreach (ItemXViewModel item in list)
            {
                if (LST_CHECKED != null && !LST_CHECKED.Contains(item.Name)) LST_CHECKED.Add(item.Name);
            }
        }
        /// <summary>
        /// Tạo danh sách Item trong List
        /// </summary>
        /// <param name="searchtext"> Tên hiển thị trên UI</param>
        private void _CreateNavigatorItems(string searchtext)
        {
            try
            {
                List<ItemXViewModel> itemDataList = new List<ItemXViewModel> { };
                // An empty search shows the full item list.
                if (searchtext?.Length < 1)
                {
                    itemDataList = this._lstallNavigatorItems;
                }
                else
                {
                    // Tạo search bằng Regex
                    string trimmd = searchtext.Trim();
                    // Only letters and digits are kept, each followed by ".*", so "a-1b" becomes
                    // ".*a.*1.*b.*.*" and matches any name containing a, 1 and b in that order,
                    // ignoring case; text made only of other characters gives ".*.*", which
                    // matches every name.
                    string pattern = ".*";
                    for (int i = 0; i < trimmd.Length; i++)
                    {
                        char c = trimmd[i];
                        bool flag = char.IsLetter(c) || char.IsDigit(c);
                        if (flag)
                        {
                            pattern = pattern + c + ".*";
                        }
                    }
                    pattern += ".*";
                    // Filtering starts from the full list each time, so successive searches do not
                    // narrow one another.
                    itemDataList = (from i in this._lstallNavigatorItems
                                    where Regex.IsMatch(i.Name, pattern, RegexOptions.IgnoreCase)
                                    select i).ToList<ItemXViewModel>();
                }

                // Bind to COLLECTION
                FilterListViewModel itemxlist = new FilterListViewModel
                {
                    ItemXList = new System.Collections.ObjectModel.ObservableCollection<ItemXViewModel>(itemDataList)
                };
                // TextSearch is never set on this view model, so its view filter accepts every
                // item and the regex result above is what is shown.
                this.lsNames.ItemsSource = itemxlist.View;

                // Lấy checked state to update count
                this.SetCheckedState(false);
            }
            catch (Exception exception)
            {
                // Errors while building the list are shown in a Revit TaskDialog instead of
                // propagating.
                _ = new TaskDialog(ApiRes.InformationText)
                {
                    MainInstruction = GlobalStrings.SetColumnFact_CreateNavigatorItems_1,
                    MainContent = exception.Message,
                    CommonButtons = TaskDialogCommonButtons.Ok,
                    DefaultButton = TaskDialogResult.Ok
                }.Show();
            }
        }
        /// <summary>
        /// Loại bỏ trạng thái được check với các item không cần thiết để thao tác chính xác hơn 
        /// </summary>
        /// <returns>Checked: true, Indeterminate: false.</returns>
        private bool? _GetIsolatedCheckedState()
        {
            // Maps indeterminate (null) to false and keeps true and false as they are.
            return CheckBox_Navigator.IsChecked == false ? (bool?)false
                : CheckBox_Navigator.IsChecked == true ? (bool?)true
                : false;
        }
        #region Properties
        /// <summary>
        /// Full unfiltered item list that every search filters from.
        /// </summary>
        private List<ItemXViewModel> _lstallNavigatorItems;

        #endregion

        /// <summary>
        /// Danh sách hiển thị
        /// </summary>
        /// <param name="_lstAllItems">Danh sách hiển thị RevitCategory </param>
        /// <param name="lstchecked">Danh sách Elements đã được checked</param>
        /// <param name="IsMulti">true = multi, false = single</param>
        /// <param name="lst_ParameterFilterElement">Danh sách lọc Element theo Revit ParameterFilterElement</param>
        /// <returns></returns>
        private List<ItemXViewModel> _GetItems(List<string> _lstAllItems, List<string> lstchecked, bool IsMulti, List<McParameterFilterElement> lst_ParameterFilterElement)
        {
            this._lstallNavigatorItems = new List<ItemXViewModel>();
            List<ItemXViewModel> _filter = new List<ItemXViewModel>();
            bool _AllKeys = false;

            // For each filter entry, counts the _lstMc entries whose Name equals the Name of that
            // entry's first element, then takes the maximum, or 0 when the list is empty; e.g. two
            // entries named "X" and an entry whose first element is "X" give 2.
            var list = lst_ParameterFilterElement.Select(i => _lstMc.Where(e => e.Name == i.Elements.FirstOrDefault().Name).ToList().Count()).DefaultIfEmpty(0).Max();
            if (IsMulti)
            {
                foreach (var item in _lstAllItems)
                {
                    string Item = item;
                    // Checked state comes from LST_CHECKED, which here is the same list as
                    // lstchecked.
                    _AllKeys = LST_CHECKED.Contains(item);
                    _filter.Add(new ItemXViewModel(Item, item, _AllKeys, null));
                }
                // The counter is not reset per filter entry, so suffixes run on across the whole
                // list: two matches for "W" give "W|1" and "W|2", and a later single match for "V"
                // gives "V|3".
                int i = 1;
                foreach (var item in lst_ParameterFilterElement)
                {
                    // The test uses the one maximum computed above, so either every entry takes
                    // the numbered form, where an entry with no matches adds nothing, or every
                    // entry uses its ParameterFilterElement name and category ids.
                    if (list != 0)
                    {
                        var _filtermc = _lstMc.Where(e => e.Name == item.Elements.FirstOrDefault().Name).ToList();
                        foreach (var md in _filtermc)
                        {
                            _AllKeys = LST_CHECKED.Contains(item.Elements.FirstOrDefault().Name + "|" + i);
                            _filter.Add(
                                new ItemXViewModel(item.Elements.FirstOrDefault().Name + "|" + i,
                                item.Elements.FirstOrDefault().Name + "|" + i, _AllKeys, null));
                            i++;
                        }
                    }
                    else
                    {
                        _AllKeys = LST_CHECKED.Contains(item.ParameterFilterElement.Name);
                        _filter.Add(new ItemXViewModel(item.ParameterFilterElement.Name, item.ParameterFilterElement.Name, _AllKeys, item.ParameterFilterElement.GetCategories().Select(c => c.IntegerValue).ToArray()));
                    }
                }
            }
            else
            {
                // Single mode always uses the ParameterFilterElement name and category ids, like
                // the zero branch of multi mode.
                foreach (var item in _lstAllItems)
                {
                    string Item = item;
                    _AllKeys = LST_CHECKED.Contains(item);
                    _filter.Add(new ItemXViewModel(Item, item, _AllKeys, null));
                }
                foreach (var item in lst_ParameterFilterElement)
                {
                    _AllKeys = LST_CHECKED.Contains(item.ParameterFilterElement.Name);
                    _filter.Add(new ItemXViewModel(item.ParameterFilterElement.Name, item.ParameterFilterElement.Name, _AllKeys, item.ParameterFilterElement.GetCategories().Select(i => i.IntegerValue).ToArray()));
                }
            }

            // A one-item list skips the header linking below.
            if (_filter.Count() == 1)
                return _filter.Where(i => i.Show == true).ToList();

            // The category and filters header items, when present, both get the sort-categories
            // item as their nextHeader.
            ItemXViewModel first = _filter.FirstOrDefault(x => x.Name == RevitSet.FILTER_PANEL_ITEM_CATEGORY);
            ItemXViewModel firstFolder = _filter.FirstOrDefault(x => x.Name == RevitSet.FILTER_PANEL_ITEM_FILTERS);
            ItemXViewModel _findsort = _filter.FirstOrDefault(x => (x.Name == RevitSet.FILTER_PANEL_SORT_CATEGORIES));
            if (first != null) first.nextHeader = _findsort;

            if (firstFolder != null) firstFolder.nextHeader = _findsort;
            return _filter.Where(i => i.Show == true).ToList();
        }

        /// <summary>
        /// Wraps the items in an ObservableCollection and hands out a filtered collection view for
        /// the list control.
        /// </summary>
        private class FilterListViewModel : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            public void RaisePropertyChanged(string name)
            {
                // Copying the handler to a local keeps it from turning null between the check and
                // the call if a subscriber detaches meanwhile.
                var ev = this.PropertyChanged;
                if (ev != null)
                {
                    ev(this, new PropertyChangedEventArgs(name));
                }
            }
            public ICollectionView GetDefaultView()
            {
                // Returns the default view that WPF shares for ItemXList, unlike View, which
                // builds a new one on each read.
                ICollectionView icv = CollectionViewSource.GetDefaultView(ItemXList);
                return icv;
            }

            public System.Collections.ObjectModel.ObservableCollection<ItemXViewModel> ItemXList
            {
                get;
                set;
            }

            /// <summary>
            /// Lọc phần tử trong List bằng ICollectionView
            /// </summary>
            public ICollectionView View
            {
                get
                {
                    // Each read of View creates a new CollectionViewSource with its own filter, so
                    // two reads give independent views.
                    CollectionViewSource lstItem = new CollectionViewSource { Source = this.ItemXList };
                    lstItem.Filter += delegate (object o, FilterEventArgs e)
                    {
                        ItemXViewModel item = e.Item as ItemXViewModel;

                        if (item != null)
                        {
                            // A null or empty TextSearch accepts every item; otherwise an item is
                            // kept if its name, or any child item's name, contains the text,
                            // ignoring case.
                            bool vs = this.TextSearch == null || this.TextSearch.Equals("")
                                || item.Name.ToLower().Contains(this.TextSearch.ToLower());
                            e.Accepted = vs
                               || item.ChildItemList.Any((ItemXViewModel i) => i.Name.ToLower().Contains(this.TextSearch.ToLower()));
                        }
                    };
                    ICollectionView icv = lstItem.View;
                    return icv;
                }
            }

            /// <summary>
            /// Search text read by the filter in View.
            /// </summary>
            public string TextSearch
            {
                get;
                set;
            }
        }
    }
}
