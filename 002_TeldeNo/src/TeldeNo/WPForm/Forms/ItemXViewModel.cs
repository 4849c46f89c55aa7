using System.Windows.Media;
using Autodesk.Revit.DB;

namespace TeldeNo.WPForm.Forms
{
    public class ItemXViewModel
    {
        public string Name { get; set; }
        public string Summary { get; set; }
        public string SummaryDisplay { get; set; }
        public int BackColorIndex { get; set; }
        public string Value { get; set; }
        public Brush BackColor { get; set; }
        public McParameterFilterElement ParameterFilterElement { get; set; }
        public string ReturnType { get; set; }
    }
}
