/*
 * Dialog with X, Y and Z sliders. Moving a slider rewrites its axis label, and either reset button
 * sets all three sliders to zero. The perspective button closes the dialog with a true result.
 */
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.WPForm
{
    public partial class Form_FiltersView3DProperties : Window
    {
        /// <summary>
        /// False during InitializeComponent, so value changes made while the sliders are first set
        /// up do not run the handlers.
        /// </summary>
        private bool isReady;

        public Form_FiltersView3DProperties()
        {
            this.isReady = false;
            this.InitializeComponent();
            this.isReady = true;
        }

        private void OnPerspectiveClick(object sender, RoutedEventArgs e)
        {
            base.DialogResult = new bool?(true);
            base.Close();
        }

        private void OnSliderXChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.isReady)
            {
                this.XLabel.Text = "X";
            }
        }

        private void OnSliderYChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.isReady)
            {
                this.YLabel.Text = "Y";
            }
        }

        private void OnSliderZChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (this.isReady)
            {
                this.ZLabel.Text = "Z";
            }
        }

        /// <summary>
        /// Both reset handlers zero and relabel all three axes, whichever button was clicked.
        /// </summary>
        private void OnSliderXReset(object sender, RoutedEventArgs e)
        {
            if (this.isReady)
            {
                this.XLabel.Text = "X";
                this.Slider_X.Value = 0.0;
                this.YLabel.Text = "Y";
                this.Slider_Y.Value = 0.0;
                this.ZLabel.Text = "Z";
                this.Slider_Z.Value = 0.0;
            }
        }

        private void OnSliderYReset(object sender, RoutedEventArgs e)
        {
            if (this.isReady)
            {
                this.XLabel.Text = "X";
                this.Slider_X.Value = 0.0;
                this.YLabel.Text = "Y";
                this.Slider_Y.Value = 0.0;
                this.ZLabel.Text = "Z";
                this.Slider_Z.Value = 0.0;
            }
        }
    }
}
