using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    public static class Mc_Collector
    {
        /// <summary>The document's elements of the class: its types when isElementType, else its instances.</summary>
        public static IEnumerable<Element> GetElementsByClass(Document doc, Type type, bool isElementType)
        {
            var col = new FilteredElementCollector(doc).OfClass(type);
            return isElementType ? col.WhereElementIsElementType() : col.WhereElementIsNotElementType();
        }
    }
}
