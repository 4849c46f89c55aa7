using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using TeldeNo;

namespace McUApp
{
    /// <summary>The document the user-application windows work on, and their message box.</summary>
    public static class ClsParallel
    {
        public static Document g_doc => autodeskDocuments.Instance?.ActiveUIDocument?.Document;

        /// <summary>Shows the text with an icon by kind: 1 information, 2 warning, 3 error.</summary>
        public static DialogResult Custom_MessageBox(int kind, string text, string caption) =>
            MessageBox.Show(text, caption, MessageBoxButtons.OK, kind == 3 ? MessageBoxIcon.Error : kind == 2 ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
    }

    /// <summary>Lets every element be picked, and no part of one.</summary>
    public class B_SelectFilter : ISelectionFilter
    {
        public bool AllowElement(Element elem) => true;

        public bool AllowReference(Reference reference, XYZ position) => false;
    }
}
