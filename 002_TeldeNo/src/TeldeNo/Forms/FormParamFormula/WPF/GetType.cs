/*
 * Window that shows a default name and lets the user choose from a list of names. The chosen index
 * stays in the public _comboboxItem so the caller can read it after the window closes. On load,
 * the window centers itself on the primary screen.
 */
using System.Collections.Generic;
using System.Windows;

namespace TeldeNo.Forms.FormParamFormula.WPF
{
    public partial class GetType : Window
    {
        public GetType(List<string> names, List<object> images, List<string> comments, string namedefault)
        {
            base.Loaded += this.Window_Loaded;
            // Starting at 0 means the first name is preselected and is reported if the user
            // changes nothing.
            this._comboboxItem = 0;
            this.InitializeComponent();
            this.TextBlock_1.Text = namedefault;
            // The names are the choices; the chosen index is kept in _comboboxItem.
            this.ComboBox_1.ItemsSource = names;
            this.ComboBox_1.SelectedIndex = this._comboboxItem;
            // Keeps the field in step with the combo box. If the selection is cleared, the field
            // becomes -1.
            this.ComboBox_1.SelectionChanged += (s, e) => this._comboboxItem = this.ComboBox_1.SelectedIndex;
        }

        private void Window_Loaded(object a, RoutedEventArgs b)
        {
            double num = SystemParameters.PrimaryScreenWidth / 2.0 - base.ActualWidth / 2.0;
            double num2 = SystemParameters.PrimaryScreenHeight / 2.0 - base.ActualHeight / 2.0;
            base.Left = num;
            base.Top = num2;
        }

        /// <summary>
        /// Public, so the caller can read the chosen index once the window is closed.
        /// </summary>
        public int _comboboxItem;
    }
}
