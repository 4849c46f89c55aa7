/*
 * A Revit availability check that always answers true, behind a one-time license check when the
 * type is first used.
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
public class Lines : IExternalCommandAvailability
{
  /// <summary>
  /// A throw here leaves the type unusable for the rest of the process.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static Lines() => LicenseManager.Validate(typeof (Lines));

  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool IsCommandAvailable(UIApplication app, CategorySet b) => true;
}
