// Stand-in for the host's ribbon library (Autodesk.Windows): what the add-ins read back from the
// live ribbon, and the activation the host raises when the user clicks a ribbon button.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Autodesk.Windows
{
    public static partial class ComponentManager
    {
        /// <summary>Stand-in only: how many handlers listen to UIElementActivated.</summary>
        public static int UIElementActivatedHandlers => UIElementActivated?.GetInvocationList().Length ?? 0;
    }

    public partial class RibbonTab
    {
        /// <summary>The items on the tab's panels, in order.</summary>
        public IEnumerable<RibbonItem> Items => Panels.SelectMany(p => p.Source.Items);
    }

}

namespace Autodesk.Revit.UI
{
    public partial class RibbonItem
    {
        /// <summary>Stand-in only: the user clicks this item on the host's ribbon.</summary>
        public void Activate() => Autodesk.Windows.ComponentManager.RaiseUIElementActivated(HostItem);
    }
}
