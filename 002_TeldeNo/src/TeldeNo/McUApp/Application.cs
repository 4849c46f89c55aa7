/*
 * Revit can run this external command under manual transaction mode. Execute ignores the command
 * data, message and element set and reports success without doing any work.
 */
using System.Windows.Interop;

using Microsoft.Win32;
using Newtonsoft.Json;

using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Autodesk.Windows;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Attributes;

using System.Windows.Forms;

using System.ServiceModel;
using TeldeNo.McUApp;

namespace TeldeNo.McUApp
{
    [Transaction(TransactionMode.Manual)]
    public class Application : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return Result.Succeeded;
        }
    }
}
