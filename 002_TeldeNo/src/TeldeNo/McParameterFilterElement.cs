using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>A view filter of the document with the elements it selects, as the filter windows list it.</summary>
    public partial class McParameterFilterElement
    {
        public string Name { get; set; }
        public List<Element> Elements { get; set; } = new List<Element>();
        public ParameterFilterElement ParameterFilterElement { get; set; }
    }
}
