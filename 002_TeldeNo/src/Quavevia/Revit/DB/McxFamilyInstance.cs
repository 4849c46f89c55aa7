/*
 * Extension methods on Revit Family and Element and on McElement, called as if they were members
 * of those types. As written, each method ignores its argument. The list and instance lookups
 * return null, and all four component checks return true. A caller therefore gets no element data,
 * and every element reports as both a super- and a subcomponent.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxFamilyInstance
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<FamilySymbol> GetFamilySymbols(this Family family)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<Element> ToElementList(this object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FamilyInstance BaseElement(this McElement mcelem)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSubComponents(this Element el)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSuperComponent(this McElement mcelem)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSuperComponent(this Element el)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSubComponents(this McElement mcelem)
        {
            return true;
        }
    }
}
