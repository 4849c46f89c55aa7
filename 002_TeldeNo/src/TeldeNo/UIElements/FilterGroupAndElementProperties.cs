/*
 * Declares three Revit external commands that are marked for manual transactions and tied to an
 * activation license provider. Each Execute returns the zero value of Result at once. None of them
 * reads the command data, the message or the element set.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.Xml.XPath;
using Autodesk.Revit.UI.Selection;
using System.ComponentModel;

namespace TeldeNo.UIElements
{
    /// <summary>
    /// With Manual transaction mode Revit opens no transaction for the command, so any model change
    /// made in Execute must start and commit its own Transaction.
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class FilterGroup_Element : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return default(Result);
        }
    }
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class View3DElementProperties : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return default(Result);
        }
    }
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class ViewSectionElementProperties : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return default(Result);
        }
    }
}
