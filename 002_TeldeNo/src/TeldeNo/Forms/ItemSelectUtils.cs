using System.Collections.Generic;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Result of the ItemSelect window
    /// </summary>
    public static class ItemSelectUtils
    {
        /// <summary>
        /// Selected item (single selection)
        /// </summary>
        public static ItemProperty _SelectedItem = null;
        /// <summary>
        /// Selected items (multiple selection)
        /// </summary>
        public static List<ItemProperty> _SelectedItems = new List<ItemProperty>();
    }
}
