/*
 * Pairs a Revit element collector with a Revit link instance so that both can be passed around
 * together; the constructor stores the two arguments as given.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Quavevia.Revit.DB {
    public class FilteredElementCollectorUtil
    {
        public RevitLinkInstance rlink { get; set; }
        public FilteredElementCollector collector { get; set; }
        public FilteredElementCollectorUtil(FilteredElementCollector collector, RevitLinkInstance rlink)
        {
            this.collector = collector;
            this.rlink = rlink;
        }
    }
}
