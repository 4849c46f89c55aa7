/*
 * A WPF window whose constructor takes a list of McParameterFilterElement and a list of
 * McParameterFilterGraphic, with handlers for a button, two check boxes, search-box key events and
 * window loading. A nested class implementing INotifyPropertyChanged holds an ObservableCollection
 * of FilterDeleteViewModel rows, a collection view and a search text. Static fields hold a
 * position, a size, a counter and three filter lists, and every instance shares them; LST_CHECKED
 * belongs to a single instance.
 */
using System.Windows;
using System.Collections.Generic;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Media;
using System.Collections.ObjectModel;

namespace TeldeNo.Forms
{
    public partial class RevitFiltersDelete : Window
    {
        /// <summary>
        /// Static, so the value is shared by every window of this type and kept for as long as the
        /// type stays loaded; this is a System.Windows.Point with X 0 and Y 200.
        /// </summary>
        public static Point location = new Point(0, 200);
        /// <summary>
        /// Each window gets its own list, which starts empty.
        /// </summary>
        public List<string> LST_CHECKED = new List<string>();
        /// <summary>
        /// Static integer that starts at 0 and is shared by all instances.
        /// </summary>
        public static int check = 0;
        public RevitFiltersDelete(List<McParameterFilterElement> lst_ParameterFilterElement, List<McParameterFilterGraphic> lst_ParameterFilterElementView)
        { }
        private void Button_1_Click(object sender, RoutedEventArgs e)
        { }
        /// <summary>
        /// These three static lists are created once and shared by every window, so whatever one
        /// instance adds stays there for the next instance.
        /// </summary>
        private static List<McParameterFilterElement> n_filter = new List<McParameterFilterElement>();
        private static List<McParameterFilterElement> n_filter_other = new List<McParameterFilterElement>();
        private static List<McParameterFilterElement> n_filter_has_parameters = new List<McParameterFilterElement>();
        /// <summary>
        /// These are static defaults of 330 wide and 500 high in WPF device-independent units,
        /// shared by all instances.
        /// </summary>
        public static double width = 330;
        public static double height = 500;
        private void TextBox_Search_KeyDown(object s, KeyEventArgs e)
        { }
        /// <summary>
        /// Bindings can subscribe to PropertyChanged here, but none of the shown members raise it.
        /// </summary>
        private class DeleteFilterListModel : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            public void ValidateProperty(string name)
            { }

            private object backingField;
            private ObservableCollection<FilterDeleteViewModel> _collectXList;

            public ICollectionView GetView()
            {
                return null;
            }

            /// <summary>
            /// The getter returns the backing field directly, so callers get the same
            /// ObservableCollection instance and not a copy.
            /// </summary>
            public ObservableCollection<FilterDeleteViewModel> CollectXList
            {
                get => _collectXList;
                set
                { }
            }

            private object backingField_view;
            public ICollectionView View
            {
                get
                {
                    return null;
                }
            }

            private object backingField_textSearch;
            public string TextSearch
            {
                get
                {
                    return null;
                }
                set
                { }
            }

            private static List<FilterDeleteViewModel> GetItemList()
            {
                return null;
            }
        }
        private void TextBox_Search_PreviewKeyDown(object s, KeyEventArgs e)
        { }
        private void CheckBox_1_Checked(object s, RoutedEventArgs e)
        { }
        private void CheckBox_2_Checked(object s, RoutedEventArgs e)
        { }
        private void Window_Loaded(object s, RoutedEventArgs e)
        { }
    }
    /// <summary>
    /// One row of the list, pairing text fields, a colour index, two WPF brushes, a return-type
    /// string and the McParameterFilterElement it stands for; it does not implement
    /// INotifyPropertyChanged.
    /// </summary>
    public class FilterDeleteViewModel
    {
        private string _name;

        public string Name
        {
            get
            {
                return null;
            }
            set
            { }
        }

        private string _summary;

        public string Summary
        {
            get
            {
                return null;
            }
            set
            { }
        }

        private string _summaryDisplay;

        public string SummaryDisplay
        {
            get
            {
                return null;
            }
            set
            { }
        }

        /// <summary>
        /// An integer index kept next to the BackColor brush.
        /// </summary>
        private int _backColorIndex;

        public int BackColorIndex
        {
            get
            {
                return 0;
            }
            set
            { }
        }

        private string _value;

        public string Value
        {
            get
            {
                return null;
            }
            set
            { }
        }

        /// <summary>
        /// A System.Windows.Media.Brush, so a XAML binding can use it directly.
        /// </summary>
        private System.Windows.Media.Brush _backColor;
        public System.Windows.Media.Brush BackColor
        {
            get
            {
                return null;
            }
            set
            { }
        }

        private System.Windows.Media.Brush _foreground;
        public System.Windows.Media.Brush Foreground
        {
            get
            {
                return null;
            }
            set
            { }
        }

        /// <summary>
        /// Ties the row back to its filter element object.
        /// </summary>
        private McParameterFilterElement _parameterFilterElement;
        public McParameterFilterElement ParameterFilterElement
        {
            get
            {
                return null;
            }
            set
            { }
        }

        private string _ReturnType;
        public string ReturnType
        {
            get
            {
                return null;
            }
            set
            { }
        }
    }
}
