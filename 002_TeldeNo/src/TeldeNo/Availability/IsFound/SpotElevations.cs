/*
 * Makes a Revit command available in every case, as long as the static constructor's one-time
 * license check passes.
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
public class SpotElevations : IExternalCommandAvailability
{
  /// <summary>
  /// Runs at most once per process, before Revit's first call to IsCommandAvailable on this class.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static SpotElevations() => LicenseManager.Validate(typeof (SpotElevations));

  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool IsCommandAvailable(UIApplication app, CategorySet b) => true;
}
