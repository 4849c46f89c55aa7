/*
 * Revit external command run in manual transaction mode. Its class is license-checked through
 * ActivationLicenseProvider when the type is first used, and its Execute returns Result.Failed
 * without touching the document.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using Licensing4;

namespace TeldeNo
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class ReportStoredId : IExternalCommand
    {
        /// <summary>
        /// Add-in identifier built from a fixed GUID and shared by all instances as a static field.
        /// </summary>
        static AddInId appId = new AddInId(new Guid("9ABDBDC7-8011-42F1-B74C-CDF6A57A25E1"));

        /// <summary>
        /// A refused license throws here and makes the command type fail to initialize.
        /// </summary>
        static ReportStoredId()
        {
            LicenseManager.Validate(typeof(ReportStoredId));
        }
        
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Result.Failed;
        }
    }
}
