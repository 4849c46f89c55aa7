/*
 * Holds one piece of formula text tagged with a McCalculate.SubAtom kind, and the type will not
 * load without a valid license.
 */
using System;
using System.ComponentModel;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class McAtom
    {
        static McAtom()
        {
            LicenseManager.Validate(typeof(McAtom));
        }

        public McCalculate.SubAtom Type { get; set; }
        public string Text { get; set; }
    }
}
