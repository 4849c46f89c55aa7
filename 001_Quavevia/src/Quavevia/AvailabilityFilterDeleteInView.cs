/*
 * In-view delete availability check that reports the command available in every context.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace Quavevia
{
	public class AvailabilityFilterDeleteInView : IExternalCommandAvailability
	{
		public bool IsCommandAvailable(UIApplication app, CategorySet b)
		{
			return true;
		}
	}
}
