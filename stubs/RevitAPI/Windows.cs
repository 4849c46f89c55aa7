// Stand-in for the host's ribbon library (Autodesk.Windows): the tabs the host shows, its own
// ones plus those the add-ins create through UIControlledApplication.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media;

namespace Autodesk.Windows
{
    public static partial class ComponentManager
    {
        private static readonly string[] HostTabs = { "Architecture", "Structure", "Systems", "Insert", "Annotate", "Analyze", "Massing & Site", "Collaborate", "View", "Manage", "Add-Ins", "Modify" };

        public static RibbonControl Ribbon { get; private set; } = NewRibbon();

        public static event EventHandler<UIElementActivatedEventArgs> UIElementActivated;

        private static RibbonControl NewRibbon()
        {
            var r = new RibbonControl();
            foreach (var t in HostTabs) r.Tabs.Add(new RibbonTab { Id = t, Title = t, Name = t });
            return r;
        }

        /// <summary>Stand-in only: a new host session starts with the host's own tabs.</summary>
        internal static void ResetForHost() { Ribbon = NewRibbon(); UIElementActivated = null; }

        /// <summary>Stand-in only: the host reports a ribbon element the user activated.</summary>
        public static void RaiseUIElementActivated(RibbonItem item) =>
            UIElementActivated?.Invoke(null, new UIElementActivatedEventArgs { Item = item });
    }

    public partial class UIElementActivatedEventArgs : EventArgs
    {
        public RibbonItem Item { get; set; }
    }

    public partial class RibbonControl
    {
        public ObservableCollection<RibbonTab> Tabs { get; } = new ObservableCollection<RibbonTab>();
        public RibbonTab FindTab(string id) => Tabs.FirstOrDefault(t => t.Id == id);
    }

    public partial class RibbonTab
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsActive { get; set; }
        public bool IsEnabled { get; set; } = true;
        public ObservableCollection<RibbonPanel> Panels { get; } = new ObservableCollection<RibbonPanel>();
    }

    public partial class RibbonPanel
    {
        public RibbonPanelSource Source { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsEnabled { get; set; } = true;
    }

    public partial class RibbonPanelSource
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public ObservableCollection<RibbonItem> Items { get; } = new ObservableCollection<RibbonItem>();
    }

    public partial class RibbonItem
    {
        private object image, largeImage;
        public string Id { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public object ToolTip { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool IsEnabled { get; set; } = true;
        public ImageSource Image { get => (ImageSource)image; set => image = value; }
        public ImageSource LargeImage { get => (ImageSource)largeImage; set => largeImage = value; }
    }

    public partial class RibbonButton : RibbonItem { }
}
