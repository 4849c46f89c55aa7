/*
 * ReadLicenseKeys is static and returns null for any source, key or options.
 */
using System.Collections.Generic;

namespace LicensedComponents
{
    internal class LicenseGate
    {
        public static List<string> ReadLicenseKeys(object source, object key, object options) { return null; }
    }
}
