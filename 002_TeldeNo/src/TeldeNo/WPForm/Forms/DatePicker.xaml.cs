/*
 * A WPF window built from an existing date, with a click handler for its locale button.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.WPForm.Forms
{
    public partial class DatePicker : Window
    {
        public DatePicker(DateTime date_old)
        {
        }

        private void Button_LOCALE_Click(object sender, RoutedEventArgs e)
        {
        }
    }
}
