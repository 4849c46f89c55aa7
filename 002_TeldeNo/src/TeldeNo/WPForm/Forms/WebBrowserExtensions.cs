/*
 * Adds ShowYouTubeVideo as an extension method on the WPF WebBrowser control. FormMedia calls it
 * with the URL passed to its constructor.
 */
using System;
using System.Windows.Controls;

namespace TeldeNo.WPForm.Forms
{
    public static class WebBrowserExtensions
    {
        /// <summary>
        /// Returns null for any input.
        /// </summary>
        private static string DisableScroll(object obj) => null;
        public static void ShowYouTubeVideo(this WebBrowser webBrowser, string videoCode)
        {
            try
            {
            }
            catch (Exception exc)
            {
                var res = DisableScroll(exc);
                webBrowser.NavigateToString(res);
            }
        }
    }
}
