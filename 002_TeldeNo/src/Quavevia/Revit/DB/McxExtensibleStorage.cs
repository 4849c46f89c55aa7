/*
 * Holds no members besides a static constructor that validates a license for the type through
 * LicenseManager on first use.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public static class McxExtensibleStorage
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        static McxExtensibleStorage()
        {
            LicenseManager.Validate(typeof(McxExtensibleStorage));
        }
	}
}
