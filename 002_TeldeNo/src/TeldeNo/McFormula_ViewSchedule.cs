/*
 * Holds a validity flag and a result string for a ViewSchedule and a list of strings. Neither can
 * change after construction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class McFormula_ViewSchedule
    {
        static McFormula_ViewSchedule()
        {
            LicenseManager.Validate(typeof(McFormula_ViewSchedule));
        }

        /// <summary>
        /// There are no setters, so IsValid and Value can be assigned only inside the constructor.
        /// </summary>
        readonly bool isValid;
        public bool IsValid { get { return isValid; } }
        readonly string value;
        public string Value { get { return value; } }

        public McFormula_ViewSchedule(ViewSchedule vs, List<string> vals)
        {

        }
    }
}
