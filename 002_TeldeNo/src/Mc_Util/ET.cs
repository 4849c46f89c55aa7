/*
 * Static fields shared across the add-in: two ribbon items and a title, which starts empty rather
 * than null.
 */
using Autodesk.Revit.UI;

namespace Mc_Util
{
    public static class ET
    {
        public static RibbonItem Ribbon2;
        public static RibbonItem Ribbon3;
        public static string McTB_Title = "";
    }
}
