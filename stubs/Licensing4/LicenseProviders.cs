// Stand-in for the licence providers the add-ins name in [LicenseProvider(...)].
// It grants no licence, ever: GetLicense returns null, so LicenseManager.Validate throws
// LicenseException for every gated class. There is no key, setting, date or switch.
using System;
using System.ComponentModel;

namespace Licensing4
{
    public class ActivationLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }

}

namespace TeldeNo.RevitMethod
{
    public class SoftLicenseProvider : LicenseProvider
    {
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
