/*
 * Checks a license for this class once, in its static constructor, then reports its Revit command
 * as available whatever the state.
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
public class InsulationLines : IExternalCommandAvailability
{
  [MethodImpl(MethodImplOptions.NoInlining)]
  static InsulationLines() => LicenseManager.Validate(typeof (InsulationLines));

  /// <summary>
  /// Ignores both the application and the selected categories and returns true every time.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool IsCommandAvailable(UIApplication app, CategorySet b) => true;
}
