// Stand-in for the outside list control `CustomListView.ListViewEx` (not served by any registry):
// a plain WinForms ListView whose data items are list items with valued sub-items.
using System.Windows.Forms;

namespace CustomListView
{
    public class ListViewEx : ListView
    {
        /// <summary>The rows shown by the list.</summary>
        public ListViewItemCollection DataItems => Items;
    }

    public class ListViewDataItem : ListViewItem
    {
    }

    public class ListViewDataSubItem : ListViewItem.ListViewSubItem
    {
        public object Value { get; set; }
    }
}
