/*
 * A small WPF settings window. Every text edit ticks settingsCheckBox when the text is non-empty
 * and clears it when empty, and the button passes the _settings field and the typed text to
 * NavigatorSettings.SaveToFile.
 */
using System.Windows;

namespace TeldeNo.Forms.McIDN
{
    public partial class NaviSettings : Window
    {
        private NavigatorSettings _settings;

        public NaviSettings()
        {
            InitializeComponent();
        }

        private void settingsTextBox_TextChanged(object a, RoutedEventArgs b)
        {
            settingsCheckBox.IsChecked = settingsTextBox.Text.Length > 0;
        }

        private void settingsButton_Click(object a, RoutedEventArgs b)
        {
            NavigatorSettings.SaveToFile(_settings, settingsTextBox.Text);
        }
    }
}
