using System.Diagnostics;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Windows;
using ComponentManager = Autodesk.Windows.ComponentManager;

namespace TeldeNo.CommandDict
{
    /// <summary>
    /// Subscribes to the ribbon activation event. The handler removes itself after its first run,
    /// so each run of this command triggers at most one launch.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class FunnyRevit : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            ComponentManager.UIElementActivated += OnUIElementActivated;
            return Result.Succeeded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUIElementActivated(object sender, UIElementActivatedEventArgs e)
        {
            // Process.Start uses a relative path, so the folder it resolves against is the current
            // working directory.
            Process.Start(@"Funny/Hoho.mp4");
            Process.Start(@"Funny/wowsadstory.mp3");
            ComponentManager.UIElementActivated -= OnUIElementActivated;
        }
    }
}
