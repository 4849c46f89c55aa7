/*
 * A settings window for comments that exposes a public list of checked strings and helpers for
 * file name, path and directory writability checks, with edit and button click handlers.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using NLog;
using System.Net.Sockets;

namespace TeldeNo.WPForm.Forms
{
    public partial class CommentsSettings : Window
    {
        public List<string> LST_CHECKED;

        public CommentsSettings()
        {
        }

        private bool IsValidFilename(string testName)
        {
            return true;
        }

        private void btn_edit_Click(object sender, RoutedEventArgs e)
        {
        }

        public bool IsDirectoryWritable(string dirPath, bool throwIfFails = false)
        {
            return true;
        }

        private bool IsValidPath(string path) { return true; }

        private void Button_1_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Pairs a display name with a selected state, for lists of checkable entries.
        /// </summary>
        public class CheckableItem
        {
            public string Name { get; set; }

            public bool IsSelected { get; set; }

            public CheckableItem(string name, bool check)
            {
            }
        }
    }
}
