/*
 * Enables a command based on the MN_ServerSelect combo box found on the document's page.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.Utils
{
    public class McNv_IsServerChat : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            if (app.ActiveUIDocument == null) return false;
            System.Windows.Controls.ComboBox combo = (System.Windows.Controls.ComboBox)((System.Windows.Controls.Page)app.ActiveUIDocument.Document.GetPage()).FindName("MN_ServerSelect");
            // SelectedIndex is -1 with nothing chosen, so at least two listed servers and an
            // actual choice are both required.
            return combo.Items.Count > 1 &&
                combo.SelectedIndex >= 0;
        }
    }
}
