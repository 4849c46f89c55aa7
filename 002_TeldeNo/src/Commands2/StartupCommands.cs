/*
 * Defines a Revit external command, nested in StartupCommands, whose Execute does nothing and
 * reports success.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo;
using Newtonsoft.Json;
using System.Windows;
using System.Windows.Controls;
using View = Autodesk.Revit.DB.View;
using Button = System.Windows.Controls.Button;

namespace Commands2
{
    internal class StartupCommands
    {
        /// <summary>
        /// Manual mode means Revit opens no transaction, so any model change added to Execute must
        /// start its own.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
        public class ExternalCommandEntry : IExternalCommand
        {
            public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
            {

                return Result.Succeeded;
            }
        }
    }
}
