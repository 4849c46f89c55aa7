/*
 * Pairs a Revit Element with a formula string, and checks for a license once before the type is
 * first used.
 */
using System.ComponentModel;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class McFormula
    {
        static McFormula()
        {
            LicenseManager.Validate(typeof(McFormula));
        }

        public Element Element { get; set; }
        public string Formula { get; set; }
    }
}
