/*
 * Hooks a handler onto the ribbon framework's UI-element-activated event. The next activated
 * ribbon element runs the handler, which unsubscribes itself and passes two media files from the
 * add-in folder to Process.Start.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Windows;
using ComponentManager = Autodesk.Windows.ComponentManager;

namespace TeldeNo.CommandDict
{
    [Transaction(TransactionMode.Manual)]
    public class FunnyRevit : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Execute only subscribes and returns; nothing happens until a ribbon element is
            // activated.
            ComponentManager.UIElementActivated += OnUIElementActivated;
            return Result.Succeeded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnUIElementActivated(object sender, UIElementActivatedEventArgs e)
        {
            // Removing the handler first makes each subscription fire once. Running the command
            // twice before an activation adds two subscriptions, and both run.
            ComponentManager.UIElementActivated -= OnUIElementActivated;
            // Process.Start receives paths resolved against the add-in assembly folder, not the current
            // working directory.
            string addinDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            Process.Start(Path.Combine(addinDir, @"Funny/Hoho.mp4"));
            Process.Start(Path.Combine(addinDir, @"Funny/wowsadstory.mp3"));
        }
    }
}
