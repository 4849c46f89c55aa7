/*
 * Plain data holder for one list-style dialog control: size, text, binding and handler settings
 * held as strings or string lists, plus a parent element and a linked-element connector reached
 * through get and set methods.
 */
using System.Collections.Generic;
using System.Windows;

namespace DialogControls
{
    internal class ListItemControl
    {
        /// <summary>
        /// Not a property, so callers read and replace it only through GetParentElement and
        /// SetParentElement.
        /// </summary>
        private DependencyObject parentElement;
        private RevitLinkData.LinkedElementInfo connector;

        public DependencyObject GetParentElement()
        {
            return parentElement;
        }

        public void SetParentElement(DependencyObject value)
        {
            parentElement = value;
        }

        public string Name { get; set; }

        public double Height { get; set; }

        public double Width { get; set; }

        public string Value { get; set; }

        public List<string> ItemsSource { get; set; }

        /// <summary>
        /// Held as a list of strings, so several selected entries can be stored at once.
        /// </summary>
        public List<string> SelectedItem { get; set; }

        public string SelectionMode { get; set; }

        public string Source { get; set; }

        public string Path { get; set; }

        /// <summary>
        /// Kept as text rather than an int, and nothing here parses or range-checks it.
        /// </summary>
        public string SelectedIndex { get; set; }

        public string ToolTip { get; set; }

        public string Text { get; set; }

        public string Content { get; set; }

        public string DataContext { get; set; }

        public List<string> Extension { get; set; }

        public string Header { get; set; }

        public string DialogResult { get; set; }

        public string Click { get; set; }

        public string SelectionChanged { get; set; }

        internal RevitLinkData.LinkedElementInfo GetConnector()
        {
            return connector;
        }

        internal void SetConnector(RevitLinkData.LinkedElementInfo value)
        {
            connector = value;
        }
    }
}
