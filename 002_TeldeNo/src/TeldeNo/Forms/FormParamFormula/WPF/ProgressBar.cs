/*
 * Progress window that uses its progress bar control as the DataContext and re-centers itself on
 * the primary screen each time it is activated. The nested converter turns a current value and a
 * maximum into a percentage.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace TeldeNo.Forms.FormParamFormula.WPF
{
    public partial class ProgressBar : Window
    {
        public ProgressBar(string Title)
        {
            base.Closing += this.Window_Closing;
            base.Activated += this.Window_Activated;
            this.InitializeComponent();
            // Bindings that have no explicit source resolve against the progress bar control.
            base.DataContext = this.ProgressBar_1;
            base.Title = Title;
        }

        private void Window_Activated(object a, EventArgs b)
        {
            // Runs on every activation, not just once, so the window snaps back to the center
            // whenever it regains focus.
            double num = SystemParameters.PrimaryScreenWidth / 2.0 - base.ActualWidth / 2.0;
            double num2 = SystemParameters.PrimaryScreenHeight / 2.0 - base.ActualHeight / 2.0;
            base.Left = num;
            base.Top = num2;
        }

        private void Window_Closing(object a, CancelEventArgs b)
        {
        }

        public class ValueToPercentConverter : IMultiValueConverter
        {
            /// <summary>
            /// values[0] is the current value and values[1] is the maximum. A missing, null or
            /// unparsable input counts as 0. For example, 25 and 200 give 12.5.
            /// </summary>
            public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                double num3 = 0.0;
                double value2 = 0.0;
                if (values.Length > 0 && values[0] != null)
                {
                    double.TryParse(System.Convert.ToString(values[0]), out num3);
                }
                if (values.Length > 1 && values[1] != null)
                {
                    double.TryParse(System.Convert.ToString(values[1]), out value2);
                }
                // A maximum of 0 or less yields 0, so there is no division by zero.
                return 100.0 * ((value2 > 0.0) ? (num3 / value2) : 0.0);
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
            {
                // Returns null, so the binding can only flow one way, from source to target.
                return null;
            }
        }
    }
}
