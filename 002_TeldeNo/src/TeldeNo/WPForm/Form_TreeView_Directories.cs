/*
 * Shows a modal picker that lets the user choose a directory or a file path from a tree. Run adds
 * the root path to the tree and then blocks in ShowDialog. A change of selection, a click on the
 * root, the Select button or a double-click on a child each store the chosen item's Tag path in
 * `_result` and close the window. The caller reads `_result` and `_image_ext` after Run returns.
 * An optional preview image is loaded from the Nodes folder under the application base directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Markup;
using System.Windows;
using System.IO;

namespace TeldeNo.WPForm
{
    public partial class Form_TreeView_Directories : Window, IComponentConnector
    {
        /// <summary>
        /// Because this field is static, each new instance's constructor replaces the extension
        /// list for all instances.
        /// </summary>
        static List<string> _exts;
        /// <summary>
        /// Stays "" until a pick is made, and becomes "" again when the picked item has no string
        /// Tag.
        /// </summary>
        public string _result = "";
        /// <summary>
        /// Holds the extension with its dot, such as ".png" for "C:\a\b.png". Only the Select
        /// button and a child double-click set it.
        /// </summary>
        public string _image_ext = "";

        /// <summary>
        /// Rebuilt by AddPathToTree and searched by ChildItem_DoubleClick.
        /// </summary>
        List<TreeViewItem> _itemChildrens;

        public string _path;
        /// <summary>
        /// Set on the first activation so that ExpandAll runs only once.
        /// </summary>
        bool _wasEntered;
        public Form_TreeView_Directories(string title, string comments, string path, List<string> extents, string ext_image) 
        {
            this.InitializeComponent();
            this.Title = title;
            this.HeaderTextBlock.Text = comments;
            this._path = path;
            Form_TreeView_Directories._exts = extents;
            // An empty ext_image hides the preview by giving its border and column zero width.
            if (ext_image == "")
            {
                this.PreviewBorder.Width = 0.0;
                this.DetailColumn.Width = new GridLength(0.0);
                return;
            }
            // For ext_image "Pdf" the path ends in "Nodes\Pdf.png", and it falls back to
            // Nodes\Jpg.png when that file does not exist.
            string uriString = AppDomain.CurrentDomain.BaseDirectory + "Nodes\\" + ext_image + ".png";
            if (!File.Exists(uriString))
            {
                uriString = AppDomain.CurrentDomain.BaseDirectory + "Nodes\\Jpg.png";
            }
            this.PreviewImage.Source = new BitmapImage(new Uri(uriString, UriKind.RelativeOrAbsolute));
        }

        /// <summary>
        /// Any change of the selected item ends the dialog with that item's path.
        /// </summary>
        void DirectoryTree_SelectedItemChanged(object a, RoutedPropertyChangedEventArgs<object> b)
        {
            this._result = (this.DirectoryTree.SelectedItem as TreeViewItem)?.Tag as string ?? "";
            base.Close();
        }

        /// <summary>
        /// The tree must be filled before ShowDialog, because ShowDialog does not return until the
        /// window closes.
        /// </summary>
        public void Run(string rootDir)
        {
            this.AddPathToTree(this.DirectoryTree, rootDir);
            base.ShowDialog();
        }

        /// <summary>
        /// File.GetAttributes throws when the path does not exist. For a directory it adds one root
        /// item whose header is the last path segment, so "C:\Data\Models" shows "Models". Below it
        /// go only the immediate subdirectories, each collapsed and tagged with its full path. For
        /// a file, an archive-flagged file is skipped unless its extension exactly equals an entry
        /// in `_exts`, and this comparison is case-sensitive.
        /// </summary>
        void AddPathToTree(TreeView a, string b)
        {
            if (File.GetAttributes(b).HasFlag(FileAttributes.Directory))
            {
                TreeViewItem treeViewItem = Form_TreeView_Directories.CreateTreeViewItem(b.Substring(b.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                treeViewItem.Tag = b;
                // Rebuilt on each call, so only the last directory added is used by the
                // double-click handler.
                this._itemChildrens = new List<TreeViewItem>();
                String[] array = Directory.GetDirectories(b);
                for(int c = 0; c < array.Length; c++)
                {
                    TreeViewItem item = Form_TreeView_Directories.CreateTreeViewItem(Path.GetFileName(array[c]));
                    item.Tag = array[c];
                    this._itemChildrens.Add(item);
                }
                this._itemChildrens.ForEach((TreeViewItem childItem) =>
                {
                    childItem.IsExpanded = false;
                    childItem.MouseDoubleClick += this.ChildItem_DoubleClick;
                    treeViewItem.Items.Add(childItem);
                });
                treeViewItem.IsExpanded = true;
                treeViewItem.MouseLeftButtonDown += this.RootItem_MouseLeftButtonDown;
                a.Items.Add(treeViewItem);
                return;
            }
            TreeViewItem treeViewItem2 = new TreeViewItem();
            treeViewItem2.Header = new
            {
                Name = Path.GetFileName(b),
                _path = b
            };
            treeViewItem2.Tag = b;
            if (!Directory.Exists(b))
            {
                string fileExt = Path.GetExtension(b);
                if (File.GetAttributes(b).HasFlag(FileAttributes.Archive) && !(from a_FE in Form_TreeView_Directories._exts
                                                                               where a_FE == fileExt
                                                                               select a_FE).Any<string>())
                {
                    return;
                }
            }
            a.Items.Add(treeViewItem2);
        }

        /// <summary>
        /// The header can be any object; callers here pass a name string.
        /// </summary>
        static TreeViewItem CreateTreeViewItem(object header)
        {
            return new TreeViewItem { Header = header };
        }

        /// <summary>
        /// Also records the extension of the chosen path.
        /// </summary>
        void SelectButton_Click(object a, RoutedEventArgs b)
        {
            // Uses the path of the selected item, or an empty result when nothing is selected.
            this._result = (this.DirectoryTree.SelectedItem as TreeViewItem)?.Tag as string ?? "";
            this._image_ext = Path.GetExtension(this._result);
            base.Close();
        }

        /// <summary>
        /// Takes the first child that is under the mouse, selected and without items. First throws
        /// InvalidOperationException if none matches.
        /// </summary>
        void ChildItem_DoubleClick(object a, EventArgs b)
        {
            this._result = (from c in this._itemChildrens
                            where c.IsMouseOver && c.IsSelected && c.Items.Count == 0
                            select c).Select(c => (string)c.Tag).First<string>();
            this._image_ext = Path.GetExtension(this._result);
            base.Close();
        }

        /// <summary>
        /// Sets IsExpanded on a TreeViewItem and recurses into its items. Any object that is not a
        /// TreeViewItem ends the recursion.
        /// </summary>
        void ExpandAll(DependencyObject a)
        {
            if (a as TreeViewItem != null)
            {
                TreeViewItem treeViewItem = a as TreeViewItem;
                treeViewItem.IsExpanded = true;
                foreach (object obj in treeViewItem.Items)
                {
                    DependencyObject dependencyObject = (DependencyObject)obj;
                    this.ExpandAll(dependencyObject);
                }
            }
        }

        void Window_Activated(object a, EventArgs b)
        {
            if (this._wasEntered)
            {
                return;
            }
            this._wasEntered = true;
            this.ExpandAll(this.DirectoryTree as DependencyObject);
        }

        /// <summary>
        /// Clicking the root closes the dialog with the path of whatever item is selected, or ""
        /// when none is.
        /// </summary>
        void RootItem_MouseLeftButtonDown(object a, RoutedEventArgs b)
        {
            this._result = (this.DirectoryTree.SelectedItem as TreeViewItem)?.Tag as string ?? "";
            base.Close();
        }
    }
}
