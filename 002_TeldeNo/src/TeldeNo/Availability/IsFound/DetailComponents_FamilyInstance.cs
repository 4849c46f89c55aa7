/*
 * Reports its Revit external command as available in every context.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.Availability.IsFound;

public class DetailComponents_FamilyInstance : IExternalCommandAvailability
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public bool IsCommandAvailable(UIApplication app, CategorySet b)
	{
		// Both arguments are ignored, so no state is checked.
		return true;
	}
}
