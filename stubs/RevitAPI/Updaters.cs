// Stand-in for the host's API: dynamic model updaters and their registry, add-in ids, the dockable
// pane lookup, the synchronize event, and the element classes the comment and selector code name.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.Revit.DB
{
    public partial class AddInId
    {
        public AddInId(Guid value) { Value = value; }
        public Guid GetGUID() => Value;
        private Guid Value { get; }
    }

    public partial class UpdaterId
    {
        public UpdaterId(AddInId addInId, Guid updaterGuid) { AddInId = addInId; Guid = updaterGuid; }
        public AddInId GetAddInId() => AddInId;
        public Guid GetGUID() => Guid;
        private AddInId AddInId { get; }
        private Guid Guid { get; }
    }

    public enum ChangePriority { Annotations = 0 }

    public partial class UpdaterData { }

    public interface IUpdater
    {
        void Execute(UpdaterData data);
        string GetAdditionalInformation();
        ChangePriority GetChangePriority();
        UpdaterId GetUpdaterId();
        string GetUpdaterName();
    }

    /// <summary>The updaters registered in the current host session.</summary>
    public static partial class UpdaterRegistry
    {
        private static object session;
        private static readonly List<IUpdater> updaters = new List<IUpdater>();

        private static List<IUpdater> Updaters
        {
            get
            {
                if (session != UIControlledApplication.Current) { updaters.Clear(); session = UIControlledApplication.Current; }
                return updaters;
            }
        }

        public static void RegisterUpdater(IUpdater updater)
        {
            var id = updater.GetUpdaterId();
            if (id == null || id.GetAddInId() == null) throw new Autodesk.Revit.Exceptions.ArgumentException("The updater has no valid UpdaterId.");
            if (IsUpdaterRegistered(id)) throw new Autodesk.Revit.Exceptions.ArgumentException("The updater is already registered.");
            Updaters.Add(updater);
        }

        public static bool IsUpdaterRegistered(UpdaterId id) =>
            Updaters.Any(u => u.GetUpdaterId().GetGUID() == id.GetGUID() && u.GetUpdaterId().GetAddInId().GetGUID() == id.GetAddInId().GetGUID());
    }

    public partial class Part : Element { }

}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Schema { }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class ControlledApplication
    {
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentSynchronizedWithCentralEventArgs> DocumentSynchronizedWithCentral;
    }
}

namespace Autodesk.Revit.UI
{
    public partial class UIControlledApplication
    {
        /// <summary>The id of the add-in being started (the host sets it from the manifest).</summary>
        public AddInId ActiveAddInId { get; set; }

        public DockablePane GetDockablePane(DockablePaneId id) => new DockablePane(id);
    }
}
