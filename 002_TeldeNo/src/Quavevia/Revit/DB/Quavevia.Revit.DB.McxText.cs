/*
 * Height and width stubs for text under note or dimension types; each returns 0 without reading
 * its arguments.
 */
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxText
    {
        public static double GetHeight(this string text, TextNoteType textType) => 0;

        public static double GetHeight(this string text, DimensionType textType) => 0;

        public static double GetWidth(this string text, TextNoteType textType) => 0;

        public static double GetWidth(this string text, DimensionType textType) => 0;
    }
}
