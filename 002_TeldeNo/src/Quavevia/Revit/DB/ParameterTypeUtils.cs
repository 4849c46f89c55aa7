/*
 * Extension method that maps a Revit Definition to a ParameterType, with the class guarded by a
 * license check on first use.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Licensing4;

namespace Quavevia.Revit.DB
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class ParameterTypeUtils
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ParameterType GetParameterType(this Definition def)
        {
            // Yields the enum's zero value for every definition.
            return default(ParameterType);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ParameterTypeUtils()
        {
            // A failed check here makes GetParameterType throw TypeInitializationException.
            LicenseManager.Validate(typeof(Quavevia.Revit.DB.ParameterTypeUtils));
        }
    }
}
