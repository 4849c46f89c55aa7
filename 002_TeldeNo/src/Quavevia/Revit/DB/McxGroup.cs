/*
 * Extension methods on Element for group lookup, giving a name string and a Group. Both return
 * null whatever element they receive.
 */
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxGroup
    {
        public static string GetGroupName(this Element inst)
        {
            return null;
        }
        public static Group GroupBase(this Element elem_this)
        {
            return null;
        }
    }
}
