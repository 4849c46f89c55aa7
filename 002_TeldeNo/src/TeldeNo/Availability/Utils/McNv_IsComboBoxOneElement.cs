/*
 * Enables a command only when the MN_naviComboBoxSelectedLink combo box on the document's page
 * holds a selected collection.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.Utils
{
    public class McNv_IsComboBoxOneElement : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            if (app.ActiveUIDocument == null) return false;
            var ids = (System.Collections.ObjectModel.ObservableCollection<object>)((System.Windows.Controls.ComboBox)((System.Windows.Controls.Page)
                app.ActiveUIDocument.Document.GetPage()).FindName("MN_naviComboBoxSelectedLink")).SelectedItem;
            // A null SelectedItem casts to null, so no selection disables the command; a selection
            // holding two or more objects also disables it.
            return ids != null && ids.Count == 1;
        }
    }
}
