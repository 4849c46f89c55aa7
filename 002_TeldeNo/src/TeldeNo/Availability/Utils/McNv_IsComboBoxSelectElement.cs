/*
 * Enables its command once the static MN_Archiving_Window.selectedModelItemCount is above zero; a
 * zero or negative count disables it.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.Utils
{
    public class McNv_IsComboBoxSelectElement : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            return MN_Archiving_Window.selectedModelItemCount > 0;
        }
    }
}
