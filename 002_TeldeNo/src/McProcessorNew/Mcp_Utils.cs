/*
 * Resolves a Revit element id in the active document to a display string: family name for element
 * types, element name otherwise.
 */
using Autodesk.Revit.DB;

namespace McProcessorNew
{
    public class Mcp_Utils
    {
        public static string GetObjectName(object id)
        {
            // The argument must be an ElementId, or the cast throws; an id that resolves to no
            // element leaves element null, so reading Name throws.
            Element element = McxRevitDoc.Get.GetActiveDocument.GetElement((ElementId)id);
            if (element is ElementType)
                return ((ElementType)element).FamilyName;
            return element.Name;
        }

        public static string GetObjectComments(object id)
        {
            Element element = McxRevitDoc.Get.GetActiveDocument.GetElement((ElementId)id);
            if (element is ElementType)
                return ((ElementType)element).FamilyName;
            return element.Name;
        }
    }
}
