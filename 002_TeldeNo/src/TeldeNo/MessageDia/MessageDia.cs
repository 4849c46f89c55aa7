using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.MessageDia
{
    public static class MessageDia
    {
        /// <summary>Asks a Yes/No question; true when the user answers Yes.</summary>
        public static bool ShowInfoYesNo(this Document doc, string text) =>
            TaskDialog.Show("Info", text, TaskDialogCommonButtons.Yes | TaskDialogCommonButtons.No) == TaskDialogResult.Yes;
    }
}
