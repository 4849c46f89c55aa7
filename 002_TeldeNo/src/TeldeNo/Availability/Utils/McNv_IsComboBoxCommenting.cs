/*
 * Ties command availability directly to the static MN_Archiving_Window.selectedLinksFilter flag,
 * which is read on every check.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using TeldeNo.Avaibility;

namespace TeldeNo.Availability.Utils
{
    public class McNv_IsComboBoxCommenting : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return MN_Archiving_Window.selectedLinksFilter;
        }
    }
}
