/*
 * Mutable row data for the item list, filled from ItemProperty by ItemSelect and bound to its
 * list.
 */
using System;

namespace TeldeNo.Forms
{
    /// <summary>
    ///ListView view model
    /// </summary>
    public class ParViewModel2
    {
        public string Name { get; set; }
        public object Object { get; set; }
        public System.Windows.Media.Brush BackColor { get; set; }
        public bool IsChecked { get; set; }
    }
}
