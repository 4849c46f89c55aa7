/*
 * Reports a Revit command as always available; a license check in the static constructor has to
 * pass before the class can be used.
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
public class DetailGroups : IExternalCommandAvailability
{
  /// <summary>
  /// Validate uses the provider named in LicenseProvider and throws when no license is granted.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static DetailGroups() => LicenseManager.Validate(typeof (DetailGroups));

  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool IsCommandAvailable(UIApplication app, CategorySet b) => true;
}
