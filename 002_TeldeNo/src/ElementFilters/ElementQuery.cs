/*
 * Static generic queries that list, or test for, the elements of class T in a Revit document
 * passed as object. CollectAllElements and CollectFilteredElements build the same OfClass-filtered
 * list, and IsElementOfType reaches the same filter through the EnumerateElements extension.
 */
#region Namespaces
using System.Linq;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using System.Windows.Forms;
using System.ComponentModel;
using ElementCollectors;
#endregion

namespace ElementFilters
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal class ElementQuery
    {
        static ElementQuery()
        {
            // Runs once before any static member is used, so every query first passes license
            // validation; a failed check throws instead of running the query.
            LicenseManager.Validate(typeof(ElementQuery));
        }

        public static List<T> CollectAllElements<T>(object doc) where T : Element
        {
            var collector = new FilteredElementCollector(doc as Document);

            var filtered = collector.OfClass( typeof(T) );

            var res = filtered.Cast<T>().ToList();

            return res;
        }

        public static bool IsElementOfType<T>(object doc) where T : Element
        {
            // True only when at least one element of T is found.
            List<T> elements = doc.EnumerateElements<T>().ToList();

            return  elements.Count > 0;
        }

        public static List<T> CollectFilteredElements<T>(object doc) where T : Element
        {
            return (Enumerable.Cast<T>(new FilteredElementCollector(doc as Document)
             .OfClass(typeof(T)))).ToList();
        }
    }
}
