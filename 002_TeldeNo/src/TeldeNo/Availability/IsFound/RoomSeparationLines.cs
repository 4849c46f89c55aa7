/*
 * A license check runs once when the class is first used; after that, Revit's availability query
 * for its command is always true.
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
public class RoomSeparationLines : IExternalCommandAvailability
{
  /// <summary>
  /// Validate throws LicenseException when the ActivationLicenseProvider grants no license, so a
  /// failed check stops initialization.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static RoomSeparationLines() => LicenseManager.Validate(typeof (RoomSeparationLines));

  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool IsCommandAvailable(UIApplication app, CategorySet b) => true;
}
