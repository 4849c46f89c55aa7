/*
 * Builds the add-in's Revit ribbon at startup from a static table of button rows. OnStartup first
 * passes the controlled application to TabsShowHide.Quavevia.Started and then calls CreateRibbon.
 * CreateRibbon makes one tab, creates each panel the first time its name appears in Buttons, and
 * adds one push button per row through Mc_Util.App.AddPushButtonData. Static fields resolve the
 * add-in assembly's file path and folder once. Every button is bound to that assembly path and to
 * an icon file looked up under the same folder.
 */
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

        static UIApplication uiApp = null;

        /// <summary>
        /// Runs once when Revit loads the add-in. Exceptions from Started or CreateRibbon are not
        /// caught here, so they leave OnStartup instead of being turned into Result.Failed.
        /// </summary>
        public Result OnStartup(UIControlledApplication application)
        {
            // Started receives the ControlledApplication before any ribbon item of this add-in
            // exists.
            TabsShowHide.Quavevia.Started(application.ControlledApplication);
            // The ribbon is built only after Started returns, so anything Started sets up is in
            // place first.
            CreateRibbon(application);
            return Result.Succeeded;
        }

        /// <summary>
        /// Returns success without removing the tab, panels or buttons created at startup.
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
            // tabs and MEP filters, assemblies, forms, user add-ins, views, CommandDict
            new[] { "Tabs", "McShow", "Show Tabs", "TeldeNo.TabsShowHide.McShow", null },
            new[] { "Tabs", "McHide", "Hide Tabs", "TeldeNo.TabsShowHide.McHide", null },
            new[] { "Tabs", "McShowFilters", "Show MEP Filters", "TeldeNo.TabsShowHide.McShowFilters", null },
            new[] { "Tabs", "McHideFilters", "Hide MEP Filters", "TeldeNo.TabsShowHide.McHideFilters", null },
            new[] { "Commands", "FunnyRevit", "Funny Revit", "TeldeNo.CommandDict.FunnyRevit", null },
            new[] { "Assemblies", "Create_Assembly_From_Group", "Create Assembly From Group", "TeldeNo.Create_Assembly_From_Group", null },
            new[] { "Assemblies", "Update_Assemblies_From_Groups", "Update Assemblies From Groups", "TeldeNo.Update_Assemblies_From_Groups", null },
            new[] { "Assemblies", "ReportStoredId", "Report Stored Id", "TeldeNo.ReportStoredId", null },
            new[] { "Forms", "MakeExtrusionForm", "Make Extrusion Form", "TeldeNo.Mc_Creator+MakeExtrusionForm", null },
            new[] { "Forms", "MakeCapForm", "Make Cap Form", "TeldeNo.Mc_Creator+MakeCapForm", null },
            new[] { "Forms", "MakeRevolveForm", "Make Revolve Form", "TeldeNo.Mc_Creator+MakeRevolveForm", null },
            new[] { "Forms", "MakeSweptBlendForm", "Make Swept Blend Form", "TeldeNo.Mc_Creator+MakeSweptBlendForm", null },
            new[] { "User Add-ins", "Panel_Bt_59_1", "User Button 1", "TeldeNo.CUserAddins.Panel_Bt_59_1", null },
            new[] { "User Add-ins", "Panel_Bt_59_2", "User Button 2", "TeldeNo.CUserAddins.Panel_Bt_59_2", null },
            new[] { "User Add-ins", "Panel_Bt_59_3", "User Button 3", "TeldeNo.CUserAddins.Panel_Bt_59_3", null },
            new[] { "User Add-ins", "Panel_Bt_59_4", "User Button 4", "TeldeNo.CUserAddins.Panel_Bt_59_4", null },
            new[] { "User Add-ins", "Panel_Bt_59_5", "User Button 5", "TeldeNo.CUserAddins.Panel_Bt_59_5", null },
            new[] { "User Add-ins", "Panel_Bt_59_6", "User Button 6", "TeldeNo.CUserAddins.Panel_Bt_59_6", null },
            new[] { "User Add-ins", "Panel_Bt_59_7", "User Button 7", "TeldeNo.CUserAddins.Panel_Bt_59_7", null },
            new[] { "User Add-ins", "Panel_Bt_59_8", "User Button 8", "TeldeNo.CUserAddins.Panel_Bt_59_8", null },
            new[] { "User Add-ins", "Panel_Bt_59_9", "User Button 9", "TeldeNo.CUserAddins.Panel_Bt_59_9", null },
            new[] { "User Add-ins", "Panel_Bt_59_10", "User Button 10", "TeldeNo.CUserAddins.Panel_Bt_59_10", null },
            new[] { "User Add-ins", "Panel_Bt_59_11", "User Button 11", "TeldeNo.CUserAddins.Panel_Bt_59_11", null },
            new[] { "User Add-ins", "Panel_Bt_59_12", "User Button 12", "TeldeNo.CUserAddins.Panel_Bt_59_12", null },
            new[] { "User Add-ins", "Panel_Bt_59_13", "User Button 13", "TeldeNo.CUserAddins.Panel_Bt_59_13", null },
            new[] { "User Add-ins", "Panel_Bt_59_14", "User Button 14", "TeldeNo.CUserAddins.Panel_Bt_59_14", null },
            new[] { "User Add-ins", "Panel_Bt_59_15", "User Button 15", "TeldeNo.CUserAddins.Panel_Bt_59_15", null },
            new[] { "User Add-ins", "Panel_Bt_59_16", "User Button 16", "TeldeNo.CUserAddins.Panel_Bt_59_16", null },
            new[] { "Views", "View3DOffset_Plus_1000", "3D Offset +1000", "TeldeNo.UIElements.View3DOffset_Plus_1000", null },
            new[] { "Views", "View3DOffset_Minus_1000", "3D Offset -1000", "TeldeNo.UIElements.View3DOffset_Minus_1000", null },
            new[] { "Views", "PipeDiameterAndnsulationThickness", "Pipe Diameter And Insulation", "TeldeNo.UIElements.PipeDiameterAndnsulationThickness", null },
            new[] { "Views", "FilterGroup_Element", "Filter Group Element", "TeldeNo.UIElements.FilterGroup_Element", null },
            new[] { "Views", "View3DElementProperties", "3D Element Properties", "TeldeNo.UIElements.View3DElementProperties", null },
            new[] { "Views", "ViewSectionElementProperties", "Section Element Properties", "TeldeNo.UIElements.ViewSectionElementProperties", null },
            new[] { "Commands", "CommandProgress", "Command Progress", "TeldeNo.CommandDict.CommandProgress", null },
            new[] { "Commands", "CreateElementX", "Create Element X", "TeldeNo.CommandDict.CreateElementX", null },
            new[] { "Commands", "ImageSave", "Image Save", "TeldeNo.CommandDict.ImageSave", null },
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
            // walls
            new[] { "Walls", "OffsetElement", "Offset Wall", "TeldeNo.CommandDict.OffsetElement", null },
            new[] { "Walls", "OpeningDemolishedWall", "Opening Demolished Wall", "TeldeNo.CommandDict.OpeningDemolishedWall", null },
            new[] { "Walls", "SearchButtonWall", "Search Wall Type", "TeldeNo.CommandDict.SearchButtonWall", null },
            new[] { "Walls", "CreateElementX1", "Create Windows", "TeldeNo.CommandDict.CreateElementX1", null },
            new[] { "Walls", "CreateExtrudeForm", "Create Extrude Form", "TeldeNo.CommandDict.CreateExtrudeForm", null },
        };

        /// <summary>
        /// Walks Buttons in array order, so buttons appear inside each panel in the order of their
        /// rows. Panels appear in the order their names first occur: Tabs, Commands, Assemblies,
        /// Forms, User Add-ins, Views, Walls.
        /// </summary>
        private void CreateRibbon(UIControlledApplication application)
        {
            // The tab must exist before the loop, because every CreateRibbonPanel call below
            // targets it by TabName.
            application.CreateRibbonTab(TabName);
            // Caches panels by name so rows that share a panel name land in one panel even when
            // the rows are not adjacent. For example, "Commands" is created by the FunnyRevit row
            // and reused by the later CommandProgress, stub and McUApp rows.
            var panels = new System.Collections.Generic.Dictionary<string, RibbonPanel>();
            // Row layout: b[0] is the panel name, b[1] the button's internal name and icon file
            // stem, b[2] its caption, b[3] the command class's full name, and b[4] an availability
            // class name, which is null in every row. A "+" in b[3], as in
            // Mc_Creator+MakeExtrusionForm, is the CLR separator for a nested type.
            foreach (var b in Buttons)
            {
                // The panel is created only on a cache miss; later rows with the same b[0] reuse
                // the stored panel.
                if (!panels.TryGetValue(b[0], out var panel))
                {
                    // Stores the new panel and assigns it to panel in one step, so the AddItem
                    // call below always has a panel to use.
                    panels[b[0]] = panel = application.CreateRibbonPanel(TabName, b[0]);
                }
                // For the McShow row this gives <assembly folder>\Resources\McShow.png.
                // Path.Combine only builds the string and does not check that the file exists.
                string image = Path.Combine(add_in_dir2, "Resources", b[1] + ".png");
                // The caption b[2] is passed twice, and every row, including those whose classes
                // lie outside the TeldeNo namespace, is bound to the same assembly path
                // add_in_path2.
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
