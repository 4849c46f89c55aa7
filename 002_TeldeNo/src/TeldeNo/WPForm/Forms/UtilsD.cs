/*
 * Holds one static ItemXViewModel shared through the class, not per instance.
 */
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.UI;

namespace TeldeNo.WPForm.Forms
{
    public class UtilsD
    {
        public static ItemXViewModel _selecteditem;
    }
}
