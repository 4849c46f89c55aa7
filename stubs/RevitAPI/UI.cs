// Stand-in for the host's API: the UI side (applications, commands, ribbon records, task dialogs,
// selection). The host example (stubs/RevitHost) and the tests drive it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace Autodesk.Revit.UI
{
    public enum Result { Failed = -1, Succeeded = 0, Cancelled = 1 }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    public partial class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; }
        public View View => Application.ActiveUIDocument?.ActiveView;
    }

    public partial class UIApplication
    {
        public UIApplication(Application application) { Application = application; }
        public Application Application { get; }
        /// <summary>The document the host has open (the host example sets it).</summary>
        public UIDocument ActiveUIDocument { get; set; }
        public List<RibbonPanel> GetRibbonPanels() => UIControlledApplication.Current?.GetRibbonPanels() ?? new List<RibbonPanel>();
        public List<RibbonPanel> GetRibbonPanels(string tabName) => UIControlledApplication.Current?.GetRibbonPanels(tabName) ?? new List<RibbonPanel>();
    }

    public partial class UIDocument
    {
        public UIDocument(Document document) { Document = document; Selection = new Selection.Selection(document); }
        public Document Document { get; }
        public Selection.Selection Selection { get; }
        public View ActiveView { get => Document.ActiveView; set => Document.ActiveView = value; }
        public bool IsValidObject => true;
        public IList<UIView> GetOpenUIViews() => Document.ActiveView == null ? new List<UIView>() : new List<UIView> { new UIView(Document.ActiveView) };
    }

    public partial class UIView
    {
        private readonly View view;
        public UIView(View view) { this.view = view; }
        public ElementId ViewId => view.Id;
        public void ZoomAndCenterRectangle(XYZ a, XYZ b) { }
    }

    public partial class UIControlledApplication
    {
        private readonly List<string> tabs = new List<string>();
        private readonly List<KeyValuePair<string, RibbonPanel>> panels = new List<KeyValuePair<string, RibbonPanel>>();

        /// <summary>The application the host started last (one host session at a time).</summary>
        internal static UIControlledApplication Current { get; private set; }

        public UIControlledApplication(Application application)
        {
            ControlledApplication = new ControlledApplication(application);
            Autodesk.Windows.ComponentManager.ResetForHost();
            Current = this;
        }

        public ControlledApplication ControlledApplication { get; }
        public LanguageType Language => ControlledApplication.Language;
        public event EventHandler<Events.IdlingEventArgs> Idling;
        public event EventHandler<Events.ViewActivatedEventArgs> ViewActivated;

        /// <summary>Tab names the add-ins created, in order.</summary>
        public IList<string> Tabs => tabs.ToList();

        public void CreateRibbonTab(string tabName)
        {
            if (string.IsNullOrEmpty(tabName)) throw new Autodesk.Revit.Exceptions.ArgumentException("tabName is empty.");
            if (tabs.Contains(tabName) || Autodesk.Windows.ComponentManager.Ribbon.FindTab(tabName) != null)
                throw new Autodesk.Revit.Exceptions.ArgumentException("Tab " + tabName + " already exists.");
            tabs.Add(tabName);
            Autodesk.Windows.ComponentManager.Ribbon.Tabs.Add(new Autodesk.Windows.RibbonTab { Id = tabName, Title = tabName, Name = tabName });
        }

        public RibbonPanel CreateRibbonPanel(string panelName) => CreateRibbonPanel("Add-Ins", panelName);

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            var tab = Autodesk.Windows.ComponentManager.Ribbon.FindTab(tabName);
            if (tab == null) throw new Autodesk.Revit.Exceptions.ArgumentException("Tab " + tabName + " does not exist.");
            if (panels.Any(p => p.Key == tabName && p.Value.Name == panelName))
                throw new Autodesk.Revit.Exceptions.ArgumentException("Panel " + panelName + " already exists in tab " + tabName + ".");
            var source = new Autodesk.Windows.RibbonPanelSource { Id = panelName, Title = panelName, Name = panelName };
            tab.Panels.Add(new Autodesk.Windows.RibbonPanel { Source = source });
            var panel = new RibbonPanel(panelName, source);
            panels.Add(new KeyValuePair<string, RibbonPanel>(tabName, panel));
            return panel;
        }

        public List<RibbonPanel> GetRibbonPanels() => panels.Select(p => p.Value).ToList();
        public List<RibbonPanel> GetRibbonPanels(string tabName) => panels.Where(p => p.Key == tabName).Select(p => p.Value).ToList();
        public List<RibbonPanel> GetRibbonPanels(Tab tab) => GetRibbonPanels("Add-Ins");
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider) { }
    }

    public enum Tab { AddIns = 0, Analyze = 1 }

    public enum RibbonItemType { PushButton = 0, PulldownButton = 1, SplitButton = 2, ComboBox = 6, TextBox = 7 }

    public abstract partial class RibbonItemData
    {
        internal object image, largeImage, toolTipImage;
        protected RibbonItemData(string name) { Name = name; }
        public string Name { get; }
        public string Text { get; set; }
        public string ToolTip { get; set; }
        public string LongDescription { get; set; }
        public ImageSource Image { get => (ImageSource)image; set => image = value; }
        public ImageSource LargeImage { get => (ImageSource)largeImage; set => largeImage = value; }
    }

    public abstract partial class ButtonData : RibbonItemData
    {
        protected ButtonData(string name, string text, string assemblyName, string className) : base(name)
        {
            Text = text; AssemblyName = assemblyName; ClassName = className;
        }
        public string AssemblyName { get; set; }
        public string ClassName { get; set; }
        public string AvailabilityClassName { get; set; }
    }

    public partial class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text, assemblyName, className) { }
    }

    public partial class ToggleButtonData : PushButtonData
    {
        public ToggleButtonData(string name, string text, string assemblyName, string className) : base(name, text, assemblyName, className) { }
    }

    public partial class PulldownButtonData : RibbonItemData
    {
        public PulldownButtonData(string name, string text) : base(name) { Text = text; }
    }

    public partial class SplitButtonData : PulldownButtonData
    {
        public SplitButtonData(string name, string text) : base(name, text) { }
    }


    public partial class RibbonItem
    {
        private object image, largeImage;
        internal RibbonItem(RibbonItemData data, Autodesk.Windows.RibbonItem host)
        {
            HostItem = host;
            Name = data.Name; ItemText = data.Text; ToolTip = data.ToolTip; LongDescription = data.LongDescription;
            image = data.image; largeImage = data.largeImage;
        }
        internal Autodesk.Windows.RibbonItem HostItem { get; }
        public string Name { get; }
        public string ItemText { get => HostItem.Text; set => HostItem.Text = value; }
        public string ToolTip { get; set; }
        public string LongDescription { get; set; }
        public virtual RibbonItemType ItemType => RibbonItemType.PushButton;
        public ImageSource Image { get => (ImageSource)image; set => image = value; }
        public ImageSource LargeImage { get => (ImageSource)largeImage; set => largeImage = value; }
    }

    public partial class RibbonButton : RibbonItem
    {
        internal RibbonButton(RibbonItemData data, Autodesk.Windows.RibbonItem host) : base(data, host) { }
    }

    public partial class PushButton : RibbonButton
    {
        internal PushButton(PushButtonData data, Autodesk.Windows.RibbonItem host) : base(data, host)
        {
            AssemblyName = data.AssemblyName; ClassName = data.ClassName; AvailabilityClassName = data.AvailabilityClassName;
        }
        public string AssemblyName { get; set; }
        public string ClassName { get; }
        public string AvailabilityClassName { get; set; }
    }

    public partial class ToggleButton : PushButton
    {
        internal ToggleButton(ToggleButtonData data, Autodesk.Windows.RibbonItem host) : base(data, host) { }
    }

    public partial class PulldownButton : RibbonButton
    {
        private readonly List<PushButton> buttons = new List<PushButton>();
        internal PulldownButton(RibbonItemData data, Autodesk.Windows.RibbonItem host) : base(data, host) { }
        public override RibbonItemType ItemType => RibbonItemType.PulldownButton;
        public IList<PushButton> GetItems() => buttons.ToList();
    }

    public partial class SplitButton : PulldownButton
    {
        internal SplitButton(RibbonItemData data, Autodesk.Windows.RibbonItem host) : base(data, host) { }
        public override RibbonItemType ItemType => RibbonItemType.SplitButton;
    }

    public partial class RibbonPanel
    {
        private readonly List<RibbonItem> items = new List<RibbonItem>();
        private readonly Autodesk.Windows.RibbonPanelSource source;

        internal RibbonPanel(string name, Autodesk.Windows.RibbonPanelSource source) { Name = name; this.source = source; }

        public string Name { get; }
        public string Title { get => source.Title; set => source.Title = value; }

        internal static Autodesk.Windows.RibbonItem HostButton(RibbonItemData data) =>
            new Autodesk.Windows.RibbonButton { Id = data.Name, Name = data.Name, Text = data.Text, ToolTip = data.ToolTip };

        public RibbonItem AddItem(RibbonItemData data)
        {
            if (items.Any(i => i.Name == data.Name) || source.Items.Any(i => i.Id == data.Name))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The name " + data.Name + " is already used in this panel.");
            var host = HostButton(data);
            source.Items.Add(host);
            RibbonItem item;
            switch (data)
            {
                case ToggleButtonData t: item = new ToggleButton(t, host); break;
                case PushButtonData p: item = new PushButton(p, host); break;
                case SplitButtonData s: item = new SplitButton(s, host); break;
                case PulldownButtonData d: item = new PulldownButton(d, host); break;
                default: item = new RibbonItem(data, host); break;
            }
            items.Add(item);
            return item;
        }

        public IList<RibbonItem> GetItems() => items.ToList();
    }

    public enum TaskDialogResult { None = 0, Ok = 1, Cancel = 2, Yes = 6, Close = 8 }

    [Flags]
    public enum TaskDialogCommonButtons { None = 0, Ok = 1, Yes = 2, No = 4, Cancel = 8, Close = 32 }

    /// <summary>
    /// Prints "TaskDialog &lt;title&gt;: &lt;text&gt;" to standard output. Nobody answers it: it
    /// gives its default button, else the first of Ok, Yes, Close.
    /// </summary>
    public partial class TaskDialog
    {
        public TaskDialog(string title) { Title = title; }
        public string Title { get; set; }
        public string MainInstruction { get; set; }
        public string MainContent { get; set; }
        public TaskDialogCommonButtons CommonButtons { get; set; }
        public TaskDialogResult DefaultButton { get; set; }

        public TaskDialogResult Show()
        {
            Console.WriteLine("TaskDialog " + Title + ": " + string.Join(" ", new[] { MainInstruction, MainContent }.Where(s => !string.IsNullOrEmpty(s))));
            if (DefaultButton != TaskDialogResult.None) return DefaultButton;
            return Answer(CommonButtons);
        }

        private static TaskDialogResult Answer(TaskDialogCommonButtons buttons)
        {
            if (buttons.HasFlag(TaskDialogCommonButtons.Ok)) return TaskDialogResult.Ok;
            if (buttons.HasFlag(TaskDialogCommonButtons.Yes)) return TaskDialogResult.Yes;
            return TaskDialogResult.Close;
        }

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine("TaskDialog " + title + ": " + mainInstruction);
            return TaskDialogResult.Close;
        }

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons)
        {
            Console.WriteLine("TaskDialog " + title + ": " + mainInstruction);
            return Answer(buttons);
        }

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons, TaskDialogResult defaultButton)
        {
            Console.WriteLine("TaskDialog " + title + ": " + mainInstruction);
            return defaultButton;
        }
    }

    public partial class DockablePaneId
    {
        public DockablePaneId(Guid guid) { Guid = guid; }
        public Guid Guid { get; }
    }

    public partial class DockablePane
    {
        public DockablePane(DockablePaneId id) { Id = id; }
        public DockablePaneId Id { get; }
        public void Show() { }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public partial class DockablePaneProviderData
    {
        public object FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; set; }
    }

    public partial class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
    }

    public enum DockPosition { Floating = 0, Top = 1, Left = 2, Right = 3, Bottom = 4 }
}

namespace Autodesk.Revit.UI.Selection
{
    public enum ObjectType { Nothing = 0, Element = 1, PointOnElement = 2, Edge = 3, Face = 4 }

    public enum ObjectSnapTypes { None = 0 }

    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }

    /// <summary>
    /// The selection of the host's open document: the ids the host preset, and the picks it
    /// queued (the host example's --pick). A pick with nothing queued is a cancelled pick.
    /// </summary>
    public partial class Selection
    {
        private readonly Document doc;
        internal Selection(Document doc) { this.doc = doc; }

        public ICollection<ElementId> GetElementIds() => HostState.Selected(doc).ToList();
        public void SetElementIds(ICollection<ElementId> ids) { var s = HostState.Selected(doc); s.Clear(); s.AddRange(ids); }

        private Element NextPick(ISelectionFilter filter)
        {
            var queue = HostState.Picks(doc);
            while (queue.Count > 0)
            {
                var e = doc.GetElement(queue.Dequeue());
                if (e != null && (filter == null || filter.AllowElement(e))) return e;
            }
            throw new Autodesk.Revit.Exceptions.OperationCanceledException();
        }

        private Reference PickReference(ISelectionFilter filter)
        {
            var e = NextPick(filter);
            var box = e.get_BoundingBox(null);
            return new Reference(e) { GlobalPoint = box == null ? XYZ.Zero : (box.Min + box.Max) / 2 };
        }

        public Reference PickObject(ObjectType type) => PickReference(null);
        public Reference PickObject(ObjectType type, string prompt) => PickReference(null);
        public Reference PickObject(ObjectType type, ISelectionFilter filter) => PickReference(filter);
        public Reference PickObject(ObjectType type, ISelectionFilter filter, string prompt) => PickReference(filter);

        public IList<Reference> PickObjects(ObjectType type) => PickObjects(type, null, null);
        public IList<Reference> PickObjects(ObjectType type, string prompt) => PickObjects(type, null, prompt);
        public IList<Reference> PickObjects(ObjectType type, ISelectionFilter filter) => PickObjects(type, filter, null);
        public IList<Reference> PickObjects(ObjectType type, ISelectionFilter filter, string prompt)
        {
            var list = new List<Reference>();
            while (HostState.Picks(doc).Count > 0)
            {
                try { list.Add(PickReference(filter)); } catch (Autodesk.Revit.Exceptions.OperationCanceledException) { }
            }
            if (list.Count == 0) throw new Autodesk.Revit.Exceptions.OperationCanceledException();
            return list;
        }

        public IList<Element> PickElementsByRectangle() => PickObjects(ObjectType.Element).Select(r => doc.GetElement(r)).ToList();
        public IList<Element> PickElementsByRectangle(string prompt) => PickElementsByRectangle();
        public IList<Element> PickElementsByRectangle(ISelectionFilter filter, string prompt) => PickObjects(ObjectType.Element, filter, prompt).Select(r => doc.GetElement(r)).ToList();

        public XYZ PickPoint() => PickReference(null).GlobalPoint;
        public XYZ PickPoint(string prompt) => PickPoint();
        public XYZ PickPoint(ObjectSnapTypes snaps, string prompt) => PickPoint();
    }

    /// <summary>Stand-in only: what the host preset for a document (selection and queued picks).</summary>
    public static partial class HostState
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Document, List<ElementId>> selected = new System.Runtime.CompilerServices.ConditionalWeakTable<Document, List<ElementId>>();
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Document, Queue<ElementId>> picks = new System.Runtime.CompilerServices.ConditionalWeakTable<Document, Queue<ElementId>>();
        public static List<ElementId> Selected(Document doc) => selected.GetOrCreateValue(doc);
        public static Queue<ElementId> Picks(Document doc) => picks.GetOrCreateValue(doc);
    }
}

namespace Autodesk.Revit.UI.Events
{
    using Autodesk.Revit.DB;

    public partial class RevitAPIEventArgs : EventArgs { }
    public partial class IdlingEventArgs : RevitAPIEventArgs { }
    public partial class ViewActivatedEventArgs : RevitAPIEventArgs
    {
        public Document Document { get; set; }
    }
    public partial class RibbonItemEventArgs : RevitAPIEventArgs { }
    public partial class ComboBoxDropDownOpenedEventArgs : RibbonItemEventArgs { }
    public partial class TextBoxEnterPressedEventArgs : RibbonItemEventArgs { }
}
