/*
 * Starts the TeldeNo add-in when Revit loads it. OnStartup runs AddRibbonSelectorAll, subscribes
 * the instance handlers to view-activation and document lifecycle events, then creates and
 * registers a RibbonSelectorUpdater under the add-in's own id. It then registers the dockable page
 * and starts a selection watcher, each in its own try block, so a failure shows a dialog without
 * stopping startup. Ribbon panels, split buttons, the updater and the dockable pane are held in
 * static fields, so every instance shares them and other classes in the assembly can reach them.
 * GetAssemblyByName looks up an already loaded assembly by its simple name.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media.Imaging;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Selection;
using static Quavevia.Revit.DB.McxComments;
using NLog;
using View = Autodesk.Revit.DB.View;

#endregion

namespace TeldeNo;
 
[Transaction(TransactionMode.Manual)]
public class UIRibbonSelectorAll : IExternalApplication
{
    #region Class Constructor
 
 
    /// <summary>
    ///     This class Constructor
    /// </summary>
    public UIRibbonSelectorAll()
    { 

    }
 
 
    #endregion
 
    #region Split Button


    internal static SplitButton SelectorSplitButton;
    internal static SplitButton ToolSplitButton;



    /// <summary>
    /// Set once in OnStartup from the add-in id Revit passes in, because the updater's GetUpdaterId
    /// is built from that id.
    /// </summary>
    internal static RibbonSelectorUpdater Updater;

    #endregion
    /// <summary>
    /// Static, so one list serves every instance; it starts empty rather than null.
    /// </summary>
    internal static List<int> SelectedIds = new();

    private static List<string> SpamList = new() { "MC Update", "In Revit" };

    /// <summary>
    ///     The panel add in revit
    /// </summary>
    internal static List<RibbonPanel> PanelList = new();

    #region RibbonPanel


    internal static RibbonPanel MainPanel;

    internal static RibbonPanel SecondaryPanel;

    internal static RibbonPanel ViewPanel;

    internal static RibbonPanel ModelPanel;

    internal static RibbonPanel AnnotationPanel;

    internal static RibbonPanel StructurePanel;

    internal static RibbonPanel DocumentPanel;

    internal static RibbonPanel SelectionPanel;

    internal static RibbonPanel ExportPanel;

    internal static RibbonPanel SettingsPanel;

    internal static RibbonPanel HelpPanel;

    internal static RibbonPanel ToolsPanel;

    #endregion

    #region DockablePane

    /// <summary>
    /// Assigned only by RegisterDockPane. It stays null when page creation or pane registration
    /// throws, so code reading it must allow for null.
    /// </summary>
    public static DockablePane Mc_DockPane;
    /// <summary>
    /// Static guard read and set by AddRibbonSelectorAll, so its one-time work runs at most once
    /// while the assembly is loaded, however many times the method is called.
    /// </summary>
    public static bool IsLoadCommandPanel;

    #endregion


    private void OnViewChanged(object sender, ViewActivatedEventArgs e)
    {
    }

    #region Updater

    private void OnDocChanged(object a, DocumentChangedEventArgs c)
    {
    }
    internal static void ResetPanels()
    {
    }
    internal static void ProcessParts(List<Part> parts, object state)
    {

    }
    
    private static void ProcessEvent(object sender, object args)
    {
    }

    public static void InitUpdater(Document doc, UIApplication uiApp)
    {

    }

    public static void DestroyUpdater(Document doc, UIApplication uiApp)
    {

    }

    private void ProcessElement(ElementId elementId, Document doc, string name)
    {
    }

    /// <summary>
    /// Revit dynamic updater whose identity is the AddInId given to the constructor paired with the
    /// fixed UpdaterGuid. OnStartup creates the single instance and registers it.
    /// </summary>
    internal class RibbonSelectorUpdater : IUpdater
    {
        #region Class Constructor



        public RibbonSelectorUpdater(AddInId id)
        {
            // Stored as object and cast back to AddInId in GetUpdaterId. The cast cannot fail,
            // because the constructor only accepts an AddInId.
            m_app = id;
        }

        #endregion



        #region IUpdater
        public void Execute(UpdaterData data)
        {

        }

        public string GetAdditionalInformation()
        {
            return null;
        }

        public ChangePriority GetChangePriority()
        {
            return default;
        }
      

        public UpdaterId GetUpdaterId()
        {
            // The same add-in id and the same constant Guid give an equal UpdaterId on every call,
            // which Revit uses to match this updater to its registration.
            return new UpdaterId((AddInId)m_app, UpdaterGuid);
        }

        public string GetUpdaterName()
        {
            return null;
        }
        #endregion

        #region Class Field
        object m_app;
        object emptyGuid;
        /// <summary>
        /// A constant, so the updater id stays the same across sessions and reloads.
        /// </summary>
        static readonly Guid UpdaterGuid = new Guid("3f6a2d1c-8b4e-4c71-9e25-7d0b5a9c4e18");
        #endregion
    }

    internal class CategoryHelper
    {
        public CategoryHelper()
        {
        }

        internal static void RegisterUpdaterIds(object element, Guid firstId, Guid secondId)
        {
        }

        public static void ReloadCategories()
        {
        }

        internal static void FilterElementsByCategory(List<Element> ElementSelfList, List<BuiltInCategory> FilterCategoryList)
        {
        }

        internal static List<BuiltInCategory> GetSelectedCategories() => null;

        internal static List<Category> ToCategories(List<BuiltInCategory> BuiltInCategoryList)
        {
            return null;
        }

        internal static void SetCategoriesVisible(List<Category> CategoryList, bool Hide)
        {
        }
    }

    internal void RefreshDocument(Document doc)
    {
    }
    private void OnDocumentCreated(object sender, DocumentCreatedEventArgs e)
    {
    }

    private void OnDocumentClosed(object sender, DocumentClosedEventArgs e)
    {
    }
    private void OnDocumentSavingAs(object sender, DocumentSavingAsEventArgs e)
    {
    }

    private void App_DocumentSaving(object sender, DocumentSavingEventArgs e)
    {
    }

    private void App_DocumentSynchronizingWithCentral(object sender, DocumentSynchronizedWithCentralEventArgs e)
    {
    }

    private void App_DocumentOpened(object sender, DocumentOpenedEventArgs e)
    {
        
    }


    private void UpdateRevit()
    {
    }

    private void ProcessElements(List<Element> elements)
    {
    }

    public static Assembly GetAssemblyByName(string name)
    {
        var assemblyName = name;
        // Compares only the simple name, not the version or culture, across assemblies loaded in
        // the current domain. SingleOrDefault returns null when none match and throws
        // InvalidOperationException when two loaded assemblies share the name, for example two
        // versions side by side.
        return AppDomain.CurrentDomain.GetAssemblies()
            .SingleOrDefault(assembly => assembly.GetName().Name == assemblyName);
    }
    #endregion

    /// <summary>
    ///     Реализация IExternalApplication метод автозапуска.
    ///     Это тот метод который должен быть определен в автоматически загружаемей DLL.
    ///     При событии автзапуска Автодеска эта функция вызывается.
    /// </summary>
    public Result OnStartup(UIControlledApplication app)
    {
        // Ribbon setup runs first, before any event subscription.
        AddRibbonSelectorAll(app);
        app.ViewActivated += OnViewChanged;
        app.ControlledApplication.DocumentChanged += OnDocChanged;
        app.ControlledApplication.DocumentCreated += OnDocumentCreated;
        app.ControlledApplication.DocumentOpened += App_DocumentOpened;
        app.ControlledApplication.DocumentClosing += DocumentClosing;
        app.ControlledApplication.DocumentClosed += OnDocumentClosed;
        app.ControlledApplication.DocumentSaving += App_DocumentSaving;
        app.ControlledApplication.DocumentSavingAs += OnDocumentSavingAs;
        app.ControlledApplication.DocumentSynchronizedWithCentral += App_DocumentSynchronizingWithCentral;

        // Created with app.ActiveAddInId, so the UpdaterId built in GetUpdaterId belongs to this
        // add-in. The instance is kept in the static Updater field.
        Updater = new RibbonSelectorUpdater(app.ActiveAddInId);
        // This call sits outside the try blocks, so if it throws, OnStartup ends with that
        // exception instead of showing a dialog.
        UpdaterRegistry.RegisterUpdater(Updater);

        // The pane and the selection watcher are licence-checked: a refusal is shown and the rest
        // of the start goes on.
        try
        {
            RegisterDockPane(app);
        }
        catch (Exception e)
        {
            TaskDialog.Show("TeldeNo", "Dockable pane: " + e.Message);
        }

        try
        {
            new DockableDialogX.SelectionChangedWatcher(app);
        }
        catch (Exception e)
        {
            TaskDialog.Show("TeldeNo", "Selection watcher: " + e.Message);
        }

        // Reached whether or not the pane and the watcher started, so Revit treats the add-in as
        // loaded even after one of the dialogs above.
        return Result.Succeeded;
    }

    /// <summary>
    /// Registers the dockable page and keeps its pane. Kept out of OnStartup, since a host without
    /// WPF cannot compile a method that creates the page.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void RegisterDockPane(UIControlledApplication app)
    {
        // The page starts with an empty comment list, and its m_paneId supplies the Guid that
        // identifies the pane.
        var page = new DockableDialog.Forms.MainPage(new List<McComment>());
        var paneId = new DockablePaneId(page.m_paneId);
        app.RegisterDockablePane(paneId, "TeldeNo", page);
        // The pane handle is fetched back by the same id right after registration and kept in
        // Mc_DockPane for other code to use.
        Mc_DockPane = app.GetDockablePane(paneId);
    }

    private static BitmapSource GetBitmap(object thumb)
    {
        return null;
    }

    public Result OnShutdown(UIControlledApplication application)
    {

        return Result.Succeeded;
    }
    private void DocumentClosing(object sender, DocumentClosingEventArgs E)
    {
    }


    public void AddRibbonSelectorAll(UIControlledApplication app)

    {
        // Only the first call changes state; later calls find the flag already true and do
        // nothing.
        if (IsLoadCommandPanel == false)

        {
            IsLoadCommandPanel = true;
        }


    }
    

    private void PanelHide(RibbonPanel panel, string name)
    {
    }



    private void PanelHideTab(RibbonPanel panel, int index)
    {
    }
}
