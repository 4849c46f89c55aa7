/*
 * Declares material extension methods for Revit elements, built-in categories, McElement wrappers
 * and documents, so that callers can use them as instance-style calls on those types.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
    public static class McMaterial
    {
        public static void SetMaterialPaint(this Element elem, Face face, Material material)
        {
        }

        public static Material GetMaterialDefault(this BuiltInCategory bic)
        {
            return null;
        }
        public static Material GetMaterialDefault(this BuiltInCategory bic, Document doc)
        {
            return null;
        }

        public static Material GetMaterial(this McElement mcelem, out bool isByCategoryMaterial)
        {
            // C# requires an out parameter to be assigned before the method returns, so the flag
            // is set before any result is produced.
            isByCategoryMaterial = false;
            return null;
        }
        
        public static IEnumerable<Material> GetMaterials(this Document doc)
        {
            return null;
        }
    }
}
