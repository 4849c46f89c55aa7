using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Newtonsoft.Json;
using System.IO;
using System.Windows.Forms.VisualStyles;
using TeldeNo;
using System.Reflection;
using SWF = System.Windows.Forms;

namespace TeldeNo
{
    /// <summary>
    /// Create ribbon and command / кнопки и команды
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [Journaling(JournalingMode.NoCommandData)]
    public class RibbonAll : IExternalApplication
    {

        // definting path to addin
        static string add_in_path2 = typeof(RibbonAll).Assembly.Location;

        //the path to the directory containing the created executable
        static string add_in_dir2 = Path.GetDirectoryName(add_in_path2);

        /// <summary>
        /// Shared by every RibbonAll instance and starts as null.
        /// </summary>
        static UIApplication uiApp = null;

        /// <summary>
        /// Returning Succeeded lets Revit keep the add-in loaded.
        /// </summary>
        public Result OnStartup(UIControlledApplication application)
        {
            CreateRibbon(application);
            return Result.Succeeded;
        }

        /// <summary>
        /// Returning Succeeded reports a normal unload to Revit.
        /// </summary>
        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        /// <summary>
        /// The add-in's tab; McShow/McHide spare every tab whose title contains "QuaveVia".
        /// </summary>
        internal const string TabName = "QuaveVia TeldeNo";

        /// <summary>
        /// One push button per command: panel, button name, text, command class, availability class.
        /// </summary>
        internal static readonly string[][] Buttons =
        {
            new[] { "Commands", "StubCommandOne", "Command 1", "RevitCommandSetOne.StubCommandOne", null },
            new[] { "Commands", "StubCommandTwo", "Command 2", "RevitCommandSetTwo.StubCommandTwo", null },
            new[] { "Commands", "StubCommandThree", "Command 3", "RevitCommandSetThree.StubCommandThree", null },
            new[] { "Commands", "StubCommandFour", "Command 4", "RevitCommandSetFour.StubCommandFour", null },
            new[] { "Commands", "StubCommandFive", "Command 5", "RevitCommandSetFive.StubCommandFive", null },
            new[] { "Commands", "StubCommandSix", "Command 6", "RevitCommandSetSix.StubCommandSix", null },
            new[] { "Commands", "StubCommandSeven", "Command 7", "RevitCommandSetSeven.StubCommandSeven", null },
            new[] { "Commands", "StubCommandEight", "Command 8", "RevitCommandSetEight.StubCommandEight", null },
            new[] { "Commands", "StubCommandNine", "Command 9", "RevitCommandSetNine.StubCommandNine", null },
            new[] { "Commands", "StubExternalCommand", "External Command", "RevitCommands.StubExternalCommand", null },
            new[] { "Commands", "ExternalCommandEntry", "Startup Entry", "Commands2.StartupCommands+ExternalCommandEntry", null },
            new[] { "Commands", "McUApp", "User Applications", "TeldeNo.McUApp.Application", null },
            // issue 4: walls
            new[] { "Walls", "OffsetElement", "Offset Wall", "TeldeNo.CommandDict.OffsetElement", null },
            new[] { "Walls", "OpeningDemolishedWall", "Opening Demolished Wall", "TeldeNo.CommandDict.OpeningDemolishedWall", null },
            new[] { "Walls", "SearchButtonWall", "Search Wall Type", "TeldeNo.CommandDict.SearchButtonWall", null },
            new[] { "Walls", "CreateElementX1", "Create Windows", "TeldeNo.CommandDict.CreateElementX1", null },
            new[] { "Walls", "CreateExtrudeForm", "Create Extrude Form", "TeldeNo.CommandDict.CreateExtrudeForm", null },
        };

        private void CreateRibbon(UIControlledApplication application)
        {
            application.CreateRibbonTab(TabName);
            var panels = new System.Collections.Generic.Dictionary<string, RibbonPanel>();
            foreach (var b in Buttons)
            {
                if (!panels.TryGetValue(b[0], out var panel))
                {
                    panels[b[0]] = panel = application.CreateRibbonPanel(TabName, b[0]);
                }
                string image = Path.Combine(add_in_dir2, "Resources", b[1] + ".png");
                panel.AddItem(Mc_Util.App.AddPushButtonData(b[1], b[2], b[3], image, b[2], b[4], add_in_path2));
            }
        }

        public void DocumentCreated(object sender, DocumentCreatedEventArgs e)
        {

        }

        public void AddNewLevels(object sender, ComboBoxDropDownOpenedEventArgs args)
        {

        }



        #region TextBox event for add and change textbox value

        public void SetTextBoxValue(object sender, TextBoxEnterPressedEventArgs args)
        {

        }

     
        #endregion

    }
}
