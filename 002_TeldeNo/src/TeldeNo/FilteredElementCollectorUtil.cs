/*
 * Pairs a Revit FilteredElementCollector with a RevitLinkInstance so both travel as one object.
 * The constructor sets the two backing fields, and the properties read and replace those same
 * fields.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace TeldeNo
{
    public class FilteredElementCollectorUtil
    {
        private RevitLinkInstance _rlink;
        private FilteredElementCollector _collector;
        public RevitLinkInstance rlink { get { return _rlink; } set { _rlink = value; } }
        public FilteredElementCollector collector { get { return _collector; } set { _collector = value; } }
        public FilteredElementCollectorUtil(FilteredElementCollector collector, RevitLinkInstance rlink)
        {
            this._collector = collector;
            this._rlink = rlink;
        }
    }
}
