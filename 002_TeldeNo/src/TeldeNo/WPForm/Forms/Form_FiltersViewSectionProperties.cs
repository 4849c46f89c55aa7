/*
 * A dialog that sets the opacity used for section outlines and plays a fade on
 * MainWindow._filter.OutlineSection. _desired is a static percentage shared by every instance.
 * Modify parses the text box, stores the value as the DesiredOpacity parameter, and pushes it to
 * the main window. Validate reads that parameter back to time the fade. The Loaded handler refills
 * the text box and is called again after each fade.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using WeldeLia;

namespace TeldeNo.WPForm.Forms
{
    /// <summary>
    /// Logique d'interaction pour Form_FiltersViewSectionProperties.xaml
    /// </summary>
    public partial class Form_FiltersViewSectionProperties : System.Windows.Window
    {
        /// <summary>
        /// Makes only the first Modify click per process push the old value to the main window
        /// before the new one is parsed.
        /// </summary>
        private static bool _FirstModif = true;

        private static double _desired = 100.0;

        private bool _targetinvisible = false;

        private void ValidSectionButton_Click(object sender, RoutedEventArgs e)
        {
            // The parameter must parse as a number. Example: "60" gives a 6-second fade and the
            // label "60%".
            _desired = double.Parse(StaticMethods.getParameterDb("DesiredOpacity"));
            double result = _desired / 10.0;
            Setting.t = result;
            DoubleAnimation doubleAnimation = new DoubleAnimation
            {
                Duration = TimeSpan.FromSeconds(result)
            };
            doubleAnimation.From = 1.0;
            doubleAnimation.To = 0.0;
            MainWindow._filter.OpacityLabel.Content = _desired + "%";
            Storyboard storyboard = new Storyboard();
            storyboard.Children.Add(doubleAnimation);
            Storyboard.SetTargetName(doubleAnimation, MainWindow._filter.OutlineSection.Name);
            Storyboard.SetTargetProperty(doubleAnimation, new PropertyPath("Opacity"));
            // The fade runs through a clock applied directly to OutlineSection, going from fully
            // opaque to fully transparent.
            MainWindow._filter.OutlineSection.ApplyAnimationClock(UIElement.OpacityProperty, doubleAnimation.CreateClock());
            // Captured before the Completed handler so that the handler uses this value.
            bool hide_ = SectionState.HideTarget;
            storyboard.Completed += delegate
            {
                if (hide_ && _targetinvisible)
                {
                    MainWindow._filter.HideOutlineSection(hide: true);
                }
            };
            // When the target is hidden, the UI thread sleeps _desired milliseconds and the dialog
            // stays open. Otherwise DialogResult closes it.
            if (_targetinvisible || hide_)
            {
                Thread.Sleep((int)_desired);
            }
            else
            {
                base.DialogResult = true;
            }
            storyboard.Begin();
            _targetinvisible = false;
            OpacityProperties_Loaded(null, null);
        }

        private void ModifiOpacityValueButton_Click(object sender, RoutedEventArgs e)
        {
            if (_FirstModif)
            {
                MainWindow._filter.textDesiredOpacity.Dispatcher.BeginInvoke(DispatcherPriority.Input, new MyDelegate(Setting.SetTextDesired), _desired);
                _FirstModif = false;
            }
            double result;
            // A trailing '%' is accepted, text that does not parse becomes 0, and only the upper
            // bound is clamped. Example: "150%" gives 100.
            if (double.TryParse(valueTextBox.Text.Trim().TrimEnd('%'), out result))
            {
                _desired = result;
            }
            else
            {
                _desired = 0.0;
            }
            _desired = ((_desired > 100.0) ? 100.0 : _desired);
            string parameterDb = StaticMethods.getParameterDb("recordinDB");
            // The default is saved only when recordinDB is exactly "true". The parameter below is
            // written in every case.
            if (!string.IsNullOrEmpty(parameterDb) && parameterDb.Equals("true"))
            {
                StaticMethods.SaveDefaultParameter("DesiredOpacity", _desired.ToString());
            }
            StaticMethods.setParameterDb("DesiredOpacity", _desired.ToString());
            MainWindow._filter.textDesiredOpacity.Dispatcher.BeginInvoke(DispatcherPriority.Input, new MyDelegate(Setting.SetTextDesired), _desired);
            // Closes the dialog with a false result even though the value was saved.
            base.DialogResult = false;
        }

        private void BtnCheckTarget_Click(object sender, RoutedEventArgs e)
        {
            ToggleCheckBoxCheckTargetProperties(b: true);
        }

        private void BtnUnCheckTarget_Click(object sender, RoutedEventArgs e)
        {
            ToggleCheckBoxCheckTargetProperties(b: false);
        }

        private void ToggleCheckBoxCheckTargetProperties(bool b)
        {
            if (b)
            {
                allSectionsRadio.IsChecked = true;
            }
            else
            {
                selectedSectionRadio.IsChecked = true;
            }
            // Either radio choice clears _targetinvisible, which the fade reads.
            _targetinvisible = false;
        }

        private void OpacityProperties_Loaded(object sender, RoutedEventArgs e)
        {
            // Registers this window in Setting.mW. The fallback below turns a value of 0 or less
            // into 60, so -5 shows "60%".
            Setting.mW = this;
            double num = StaticMethods.getDesiredOpacity();
            num = ((num > 0.0) ? num : (num = 60.0));
            valueTextBox.Text = num + "%";
        }

        public Form_FiltersViewSectionProperties()
        {
            InitializeComponent();
        }
    }
}
