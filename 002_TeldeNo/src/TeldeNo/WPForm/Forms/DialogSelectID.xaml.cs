/*
 * A WPF window built around a storage filter, handling a button click and changes to its text box.
 */
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.WPForm.Forms
{
    public partial class DialogSelectID : Window
    {
        public DialogSelectID(StorageManager.Filter filterDB)
        {
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
        }

        private void textBox_TextChanged(object sender, TextChangedEventArgs e) { }
    }
}
