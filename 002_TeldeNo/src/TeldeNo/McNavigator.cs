/*
 * Keeps add-in-wide state in static members that every caller in the process shares: two
 * string-keyed dictionaries, one holding lists of McParameterFilterElement and one holding lists
 * of ElementLink, plus a path string and a ribbon SplitButton reference. The class is static and
 * cannot be instantiated, so all access goes through these members and methods.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TeldeNo
{
    public static class McNavigator
    {
        /// <summary>
        /// Created when the type is initialized, so the dictionary exists before any method runs. A
        /// plain Dictionary is not synchronized, so concurrent writers would need outside locking.
        /// </summary>
        public static Dictionary<string, List<McParameterFilterElement>> _dict_PFE_Current = new Dictionary<string, List<McParameterFilterElement>>();
        public static Dictionary<string, List<ElementLink>> _dict_lst_all_combobox_elements = new Dictionary<string, List<ElementLink>>();

        /// <summary>
        /// Starts as an empty string rather than null, so reading it never needs a null check.
        /// </summary>
        public static string _PathFile_Current = "";

        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        public static SplitButton ButtonSelector;

        /// <summary>
        /// NoInlining stops the JIT from inlining this method into its callers, so it keeps its own
        /// stack frame. Every method in this class carries the same attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<McParameterFilterElement> GetCurrentDocumentFilters()
        {



            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ElementLink> GetCurrentDocumentElements()
        {



            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddCurrentDocumentFilter(List<McParameterFilterElement> pfe)
        {


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearCurrentDocumentFilter()
        {


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddCurrentDocumentFilterElements(List<ElementLink> elems)
        {


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearCurrentDocumentFilterElements()
        {


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFilterByNavigator()
        {


            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PushButton GetSelectorBotton()
        {



            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PushButton GetSelectorBottonAll()
        {



            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PushButton GetSelectorBottonFilter()
        {



            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ElementLink> GetCurrentElements()
        {


            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ElementLink> GetCurrentAllElements()
        {



            return null;
        }


        /// <summary>
        /// The this modifier makes this an extension method, so it can be called as
        /// pfe.GetLinkByParameterFilterElement() on any ParameterFilterElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static RevitLinkInstance GetLinkByParameterFilterElement(this ParameterFilterElement pfe)
        {

            return null;
        }
    }
}
