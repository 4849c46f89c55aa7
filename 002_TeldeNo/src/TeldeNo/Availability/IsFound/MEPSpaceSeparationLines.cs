/*
 * Makes a Revit command available in any state; the only condition is the license check run when
 * this type is first used.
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
public class MEPSpaceSeparationLines : IExternalCommandAvailability
{
  [MethodImpl(MethodImplOptions.NoInlining)]
  static MEPSpaceSeparationLines() => LicenseManager.Validate(typeof (MEPSpaceSeparationLines));

  /// <summary>
  /// Returns true even with an empty category set or no active document.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool IsCommandAvailable(UIApplication app, CategorySet b) => true;
}
