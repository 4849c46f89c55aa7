// Stand-in for the licence library's geometry tools. Licence-gated like the providers: it never grants,
// so every call is refused with LicenseException.
using System.Collections;
using System.ComponentModel;

namespace Licensing4.GeometryTools
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class GeoUtil
    {
        public static dynamic CreateExtrusion(IEnumerable loops, double height)
        {
            LicenseManager.Validate(typeof(GeoUtil));
            return null;
        }
    }
}
