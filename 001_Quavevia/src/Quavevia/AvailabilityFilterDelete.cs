/*
 * Delete-command availability check that reports the command available in every context.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace Quavevia
{
	public class AvailabilityFilterDelete : IExternalCommandAvailability
	{
		public bool IsCommandAvailable(UIApplication app, CategorySet b)
		{
			return true;
		}
	}
}
