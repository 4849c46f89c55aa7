#region Namespaces
using System.Linq;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using System.Reflection.Emit;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using System.ComponentModel;
#endregion

namespace ElementCollectors
{
    /// <summary>
    /// Collector helpers for the elements of a document.
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal static class ElementCollectorExtensions
    {
        static ElementCollectorExtensions()
        {
            LicenseManager.Validate(typeof(ElementCollectorExtensions));
        }

        /// <summary>
        /// Provides unfiltered collectors  
        /// </summary>
        /// <param name="doc">The document to create the collector for</param>
        /// <returns>Returns a new FilteredElementCollector</returns>
        public static FilteredElementCollector CollectorOf<T>(this object doc) where T : Element
            => (new FilteredElementCollector(doc as Document)).OfClass(typeof(T));

        /// <summary>
        /// unfiltered enumerable element collector 
        /// </summary>
        /// <param name="doc">The document to search</param>
        /// <returns>Returns an enumerable list of elements</returns>
        public static IEnumerable<T> EnumerateElements<T>(this object doc) where T : Element
         => doc.CollectorOf<T>().Cast<T>();
    }

}
