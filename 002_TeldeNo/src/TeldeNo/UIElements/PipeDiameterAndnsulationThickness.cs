/*
 * Pairs a Revit external command whose Execute returns the zero Result at once with a static
 * helper class in a separate Helpers namespace.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using System.ComponentModel;

namespace TeldeNo.UIElements
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    [Transaction(TransactionMode.Manual)]
    public class PipeDiameterAndnsulationThickness : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            return default(Result);
        }
    }
}
namespace Helpers
{
    /// <summary>
    /// LicenseProvider only names the provider that the .NET LicenseManager should use, and it acts
    /// only where a license check for this type is requested.
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal class ValueHelpers
    {
        public static void SetDoubleValue(object target, double value)
        {
        }
    }
}
