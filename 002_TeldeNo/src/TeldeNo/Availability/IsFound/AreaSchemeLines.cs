/*
 * Reports a Revit command as available in every context, once the static constructor has checked a
 * license for this class.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Licensing4;
using TeldeNo;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#nullable disable
namespace TeldeNo.Availability.IsFound;

[LicenseProvider(typeof (ActivationLicenseProvider))]
public class AreaSchemeLines : IExternalCommandAvailability
{
  /// <summary>
  /// Runs before first use of the class, so a failed Validate stops Revit from creating or calling
  /// it.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static AreaSchemeLines() => LicenseManager.Validate(typeof (AreaSchemeLines));

  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool IsCommandAvailable(UIApplication app, CategorySet b) => true;
}
