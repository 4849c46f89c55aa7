/*
 * Revit external command in manual transaction mode, guarded by a license validation that runs
 * once when the type is first loaded. Its Execute returns Result.Failed and reads nothing from the
 * command data.
 */
using System.Windows.Forms;

using System;
using System.ComponentModel;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

using Licensing4;

namespace TeldeNo
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class Update_Assemblies_From_Groups : IExternalCommand
    {
        /// <summary>
        /// Static add-in identifier from a fixed GUID, distinct from the one in ReportStoredId.
        /// </summary>
        static AddInId appId = new AddInId(new Guid("2386E64B-7007-49D9-B92B-F8997938A4B0"));

        /// <summary>
        /// LicenseException from Validate surfaces as TypeInitializationException, so Revit cannot
        /// run this command without a granted license.
        /// </summary>
        static Update_Assemblies_From_Groups()
        {
            LicenseManager.Validate(typeof(Update_Assemblies_From_Groups));
        }

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Result.Failed;

        }
    }
}
