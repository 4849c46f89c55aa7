using Autodesk.Revit.DB;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    public class Utils
    {
        /// <summary>
        /// Empty helper; callers get no effect.
        /// </summary>
        public static void MouseDoubleOther(Element _elem, RichTextBox rtb, bool isOtherElement)
        {    
        }
    }
}
