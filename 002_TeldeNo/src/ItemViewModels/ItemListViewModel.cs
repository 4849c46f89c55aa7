/*
 * Holds the list rows as an observable collection, plus the WPF default collection view over that
 * collection, which ItemSelect fills and binds to its list. Setting TextSearch replaces the view's
 * filter with a case-insensitive substring match on Name and raises PropertyChanged, so the list
 * shows only matching rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using TeldeNo.Forms;

namespace ItemViewModels
{
    /// <summary>
    /// ListView Model 
    /// </summary>
    internal class ItemListViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(String Info)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(Info));
            }
        }

        /// <summary>
        /// Get list 
        /// </summary>
        /// <returns></returns>
        private List<ParViewModel2> Get_List()
        {
            List<ParViewModel2> test = new List<ParViewModel2>();
            return test;
        }

        /// <summary>
        /// List item property
        /// </summary>
        public ObservableCollection<ParViewModel2> ItemXList { get; set; }

        /// <summary>
        /// ListView Binder
        /// </summary>
        public ICollectionView View { get; }

        private string _textSearch = "";

        public string TextSearch
        {
            get { return _textSearch; }
            set
            {
                _textSearch = value;
                // Null is treated as empty. IndexOf with an empty string returns 0, so an empty
                // search keeps every row, but rows with a null Name stay hidden once any filter is
                // set. For example, "ab" keeps "Tab1" and "ABC".
                string searchText = value ?? "";
                if (View != null)
                {
                    View.Filter = item =>
                    {
                        ParViewModel2 par = item as ParViewModel2;
                        return par != null && par.Name != null && par.Name.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0;
                    };
                }
                OnPropertyChanged("TextSearch");
            }
        }

        public ItemListViewModel()
        {
            ItemXList = new ObservableCollection<ParViewModel2>(Get_List());
            // View is set only here and tracks this collection instance, so replacing ItemXList
            // later leaves View on the old collection.
            View = GetDefaultView();
        }

        /// <summary>
        /// Default view of the item list
        /// </summary>
        public ICollectionView GetDefaultView()
        {
            return CollectionViewSource.GetDefaultView(ItemXList);
        }
    }
}
