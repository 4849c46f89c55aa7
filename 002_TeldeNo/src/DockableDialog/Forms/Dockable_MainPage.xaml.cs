/*
 * Hosts a WPF page as the content of a Revit dockable pane and fills it with chat entries built
 * from a list of comments. The constructor checks the license, loads the XAML, binds chatMessages
 * to MessagesItemsCtrl, then wraps each comment in a Mc_ChatCtl. Revit later calls
 * SetupDockablePane to get this page and its starting dock position. Hyperlink_Click opens
 * TextBlock targets or builds a page event object by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Runtime.CompilerServices;
using Autodesk.Revit.UI;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using TeldeNo;
using TeldeNo.McNv;
using System.IO.Pipes;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.ComponentModel;

namespace DockableDialog.Forms
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public partial class MainPage : Page, IDockablePaneProvider
    {
        internal Guid m_paneId = new Guid("82ac598f-e279-4e3c-8b59-5623674633b2");
        /// <summary>
        /// Read only in SetupDockablePane, so a position given to SetInitialDockingParameters takes
        /// effect only if it is set before Revit asks for the pane's setup.
        /// </summary>
        DockPosition m_initPosition = DockPosition.Floating;
        int _left = 600;
        int _right = 600;
        int _top = 200;
        int _bottom = 800;
        /// <summary>
        /// Change these two constants to the URLs of the website 
        /// and discussion forum for your own application.
        /// </summary>
        const string BlogUrl = "http://blog.example";
        const string PublicApiDevelopmentDiscussionForumUrl = "https://github.com/sample-user/DockableDialog";
        Page m_form;
        /// <summary>
        /// Static, so it is shared by every page; each constructor call resets it to -1.
        /// </summary>
        public static int index_image_default = -1;
        internal ObservableCollection<JChatMessage> chatMessages;

        /// <summary>
        /// Hands Revit this page as the pane content, with a new initial state carrying
        /// m_initPosition (Floating unless changed).
        /// </summary>
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this as System.Windows.FrameworkElement;
            data.InitialState = new DockablePaneState();
            data.InitialState.DockPosition = m_initPosition;
        }

        public void SetInitialDockingParameters(int left, int right, int top, int bottom, DockPosition position, Guid targetGuid)
        {
            m_initPosition = position;
            _left = left;
            _right = right;
            _top = top;
            _bottom = bottom;
        }

        /// <summary>
        /// The order matters: the license check runs first, so an invalid license throws before any
        /// UI is built. InitializeComponent must run before MessagesItemsCtrl is touched, since
        /// that element comes from the XAML. An empty list gives an empty chat, and a null list
        /// throws at the foreach.
        /// </summary>
        public MainPage(List<Quavevia.Revit.DB.McxComments.McComment> lst_comments)
        {
            index_image_default = -1;
            LicenseManager.Validate(typeof(MainPage));
            Models = new ObservableCollection<ItemLb>();
            this.InitializeComponent();

            chatMessages = new ObservableCollection<JChatMessage>();

            // The comments go into the collection the control shows (adding to Items once
            // ItemsSource is set would throw).
            this.MessagesItemsCtrl.ItemsSource = chatMessages;

            foreach (var comment in lst_comments)
            {
                var ctl = new TeldeNo.McNv.Mc_ChatCtl(comment);
                chatMessages.Add(ctl);
            }
        }

        /// <summary>
        /// Chooses by sender type. A TextBlock's Tag goes to Process.Start, while a Hyperlink's Tag
        /// gives the namespace prefix of a DockablePage_Event class to create. A null Tag does
        /// nothing in either case.
        /// </summary>
        private void Hyperlink_Click(object sender, MouseButtonEventArgs e)
        {
            TextBlock block = sender as TextBlock;
            if (block != null)
            {
                string target = block.Tag as String;
                if (target != null) System.Diagnostics.Process.Start(target);
            }
            else
            {
                Hyperlink link = sender as Hyperlink;
                if (link != null)
                {
                    // The name of the assembly holding the page event class. 
                    string assemblyName = link.Tag as String;
                    if (assemblyName == null) return;

                    // Look up the parameterless constructor of the page event class. 
                    System.Reflection.ConstructorInfo info =
                       Type.GetType(assemblyName + ".DockablePage_Event", true, true).GetConstructor(new Type[] { });

                    if (null == info)
                    {
                        throw new MemberAccessException(
                           "The requested class does not have the specified constructor.");
                    }

                    object retval = info.Invoke(null);
                }
            }
        }

        /// <summary>
        /// Created empty in the constructor before the XAML is loaded.
        /// </summary>
        public ObservableCollection<ItemLb> Models
        {
            get;
            set;
        }

        /// <summary>
        /// View model whose setters raise PropertyChanged with the property's own name so bound
        /// controls refresh; the static constructor validates the license once, on the type's first
        /// use.
        /// </summary>
        [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
        public class ItemLb : System.ComponentModel.INotifyPropertyChanged
        {
            private string _TName;
            private string _TNameENG;
            private System.Windows.Media.ImageSource _Image;
            private string _Description;

            static ItemLb()
            {
                LicenseManager.Validate(typeof(ItemLb));
            }

            public string tName
            {
                get { return _TName; }
                set { _TName = value; RaisePropertyChanged("tName"); }
            }
            public string tNameENG
            {
                get { return _TNameENG; }
                set { _TNameENG = value; RaisePropertyChanged("tNameENG"); }
            }
            public System.Windows.Media.ImageSource Image
            {
                get { return _Image; }
                set { _Image = value; RaisePropertyChanged("Image"); }
            }
            public string Description
            {
                get { return _Description; }
                set { _Description = value; RaisePropertyChanged("Description"); }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            private void RaisePropertyChanged(String propertyName)
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reads the WebBrowser's private _axIWebBrowser2 field by reflection and sets the
        /// underlying browser's Silent property to true, which suppresses script error dialogs. It
        /// returns quietly if the field is absent or still null.
        /// </summary>
        public void HideJsScriptErrors(WebBrowser wb)
        {
            FieldInfo fi = typeof(WebBrowser).GetField("_axIWebBrowser2", BindingFlags.Instance | BindingFlags.NonPublic);
            if (fi == null) return;
            object browser = fi.GetValue(wb);
            if (browser != null)
            {
                browser.GetType().InvokeMember("Silent", BindingFlags.SetProperty, null, browser, new object[] { true });
            }
        }
    }
}
