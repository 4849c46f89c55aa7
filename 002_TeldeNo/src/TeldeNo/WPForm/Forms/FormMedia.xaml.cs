/*
 * Opens a window that covers the primary screen from its top-left corner. It then hands the given
 * URL to the browser control's ShowYouTubeVideo extension.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using System.Windows.Threading;


namespace TeldeNo.WPForm.Forms
{
    public partial class FormMedia
    {
        private static double _FC_HEIGHT = 480;
        private static double _FC_RACIO = 640;
        /// <summary>
        /// Both screen sizes are read once, when the class's static fields are first initialized.
        /// </summary>
        private static double _SR_WIDTH = (double)System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
        private static double _SR_HEIGHT = (double)System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
        private static double _SR_TOP = 0;
        private static double _SR_LEFT = 0;

        private static string GetSource(object obj)
        {
            return null;
        }

        public FormMedia(string videoUrl)
        {
            InitializeComponent();
            Top = _SR_TOP;
            Left = _SR_LEFT;
            Width = _SR_WIDTH;
            Height = _SR_HEIGHT;

            browser.ShowYouTubeVideo(videoUrl);
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
        }


    }

}
