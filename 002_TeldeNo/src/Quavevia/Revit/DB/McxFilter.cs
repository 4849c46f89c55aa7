/*
 * Holds a static list of McRevitButton objects that the static constructor creates empty before
 * the class is first used. Lookups map a category string, optionally with a Type, or a
 * BuiltInCategory to a button or a name. Each of them returns null without reading the list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxFilter
    {
        /// <summary>
        /// The six members take the values 0 through 5 by declaration order, not the numbers in
        /// Revit's BuiltInCategory.
        /// </summary>
        public enum McxBuiltInCategory
        {
            OST_MassConceptual,
            OST_CurtainWalls,
            OST_Openings,
            OST_ViewSchedules,
            OST_ViewSchedulesKey,
            OST_AnalyticalOpenings
        }

        /// <summary>
        /// Public and writable, so any caller can add to or replace it; the static constructor
        /// keeps it non-null on first read.
        /// </summary>
        public static List<McRevitButton> buttons;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToStringMcBuilt(this BuiltInCategory bip)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static McRevitButton GetButton(string Bic)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static McRevitButton GetButton(string Bic, Type type)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<McRevitButton> GetButtons()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static McxFilter()
        {
            buttons = new List<McRevitButton>();
        }
    }

}
