/*
 * A WPF window whose layout comes from its XAML markup, built from a dialog item description plus
 * four list item controls, with mouse enter and leave handlers for a button.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace TeldeNo.WPForm
{
    public partial class Form_TextBoxComboBox : Window
    {
        internal Form_TextBoxComboBox(DialogItems.CreateDialogItem dialog, DialogControls.ListItemControl textblock, DialogControls.ListItemControl combobox, DialogControls.ListItemControl textbox, DialogControls.ListItemControl button)
        {
            // Loads the markup, so named XAML elements exist only after this call.
            this.InitializeComponent();
           
        }

        private void button_MouseEnter(object sender, RoutedEventArgs e)
        {
        }

        private void button_MouseLeave(object sender, RoutedEventArgs e)
        {
        }
    }
}
