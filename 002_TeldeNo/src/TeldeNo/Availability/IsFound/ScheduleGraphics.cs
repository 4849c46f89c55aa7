/*
 * Enables a Revit external command only when the open document has a schedule whose category is
 * not keynote tags.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class ScheduleGraphics : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            bool result = false;
            if (app.ActiveUIDocument == null) return result;
            Document rvtDoc = app.ActiveUIDocument.Document;

            // Any() stops at the first match, and a document whose only schedules are keynote-tag
            // schedules disables the command.
            result = new FilteredElementCollector(rvtDoc).OfClass(typeof(ViewSchedule)).Where(a => 
                ((ViewSchedule)a).Definition.CategoryId.IntegerValue != (int)BuiltInCategory.OST_KeynoteTags).Any();

            return result;
        }
    }
}
