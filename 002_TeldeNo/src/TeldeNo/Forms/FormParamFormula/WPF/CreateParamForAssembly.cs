/*
 * Window that lists the given names in a combo box, centers itself on the primary screen when
 * loaded, and preselects the first name.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Imaging;

namespace TeldeNo.Forms.FormParamFormula.WPF
{
    public partial class CreateParamForAssembly : Window
    {
        private static BitmapSource ToBitmapSource(object a)
        {
            // A direct cast: null returns null, and any object that is not a BitmapSource throws
            // InvalidCastException.
            return (BitmapSource)a;
        }

        public CreateParamForAssembly(List<string> names_all)
        {
            base.Loaded += this.Window_Loaded;
            this.namesAll = new List<string>();
            this.InitializeComponent();
            // Replaces the empty list with the caller's list object itself, so later changes to
            // that list are visible here.
            this.namesAll = names_all;
        }

        private void Window_Loaded(object a, RoutedEventArgs b)
        {
            // Centers the window on the primary screen. For example, a 1920-wide screen and a
            // 400-wide window give Left = 760.
            double num = SystemParameters.PrimaryScreenWidth / 2.0 - base.ActualWidth / 2.0;
            double num2 = SystemParameters.PrimaryScreenHeight / 2.0 - base.ActualHeight / 2.0;
            base.Left = num;
            base.Top = num2;
            this.ComboBox_1.ItemsSource = this.namesAll;
            this.ComboBox_1.SelectedIndex = 0;
        }

        private List<string> namesAll;
    }
}
