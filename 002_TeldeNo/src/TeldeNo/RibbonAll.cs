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
            return Result.Succeeded;
        }

        /// <summary>
        /// Returning Succeeded reports a normal unload to Revit.
        /// </summary>
        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }

        private void CreateRibbon(UIControlledApplication application)
        {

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
