/*
 * Windows Forms dialog that declares a private Revit Document and template directory path and a
 * public _RESULT_FORMULA string. Its constructor calls InitializeComponent to build the controls.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System.Windows.Forms;


namespace TeldeNo.Forms
{
    public partial class FormDBDialog : System.Windows.Forms.Form
    {
        Document doc;
        string dirTemplateFile;
        public string _RESULT_FORMULA;
        public FormDBDialog(Document doc, bool isValInst, string formula, string nameParam_Formula, string isCreateInst)
        {
            InitializeComponent();
        }


    }
}
