/*
 * A window whose code-behind only initializes its components and closes the window when the second
 * button is clicked.
 */
using System.Windows;
using Autodesk.Revit.DB;

namespace TeldeNo.WPForm.Forms
{
    public partial class Form_FilterExternalText
    {
        private StorageManager.Filter filter;

        public Form_FilterExternalText()
        {
            InitializeComponent();
        }

        private void Button_2_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
