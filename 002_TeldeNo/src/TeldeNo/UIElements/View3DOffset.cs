/*
 * Declares two Revit external commands, each with an Execute that returns the zero Result at once
 * and reads none of its arguments, so neither changes the document. A separate Constants namespace
 * holds three static scale values.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using System.Windows;
using Autodesk.Revit.UI;
using Microsoft.Win32;
using Autodesk.Revit.UI.Selection;
using Newtonsoft.Json;
using Autodesk.Revit.DB.Structure;
using static System.Runtime.CompilerServices.RuntimeHelpers;
using System.Windows.Ink;
using System.Windows.Controls;
using System.ComponentModel;

namespace TeldeNo.UIElements
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class View3DOffset_Plus_1000 : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return default(Result);
        }
    }
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class View3DOffset_Minus_1000 : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return default(Result);
        }
    }
}
namespace Constants
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal class ScaleConstants
    {
        /// <summary>
        /// All three scales start at 100. They are static but neither readonly nor const, so any
        /// code in the assembly may reassign them, and every later reader sees the change.
        /// </summary>
        internal static double PrimaryScale = 100d;

        internal static double SecondaryScale = 100d;

        internal static double TertiaryScale = 100d;
    }
}
