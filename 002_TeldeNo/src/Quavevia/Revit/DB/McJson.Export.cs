using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static partial class McJson
    {
        /// <summary>
        /// The export form of one element: its JsElement snapshot.
        /// </summary>
        public static JsElement ExportElement(Element element) => new JsElement(new McElement(element));
    }
}
