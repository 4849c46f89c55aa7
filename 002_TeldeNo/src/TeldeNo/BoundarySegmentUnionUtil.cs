/*
 * Groups one Revit element with a list of material names, a list of areas and a PointArea string,
 * all exposed as read-only properties.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    public class BoundarySegmentUnionUtil
    {
        public List<string> Materials { get; }
        public string PointArea { get; }
        public List<double> Areas { get; }
        public Element Element { get; }
        public BoundarySegmentUnionUtil(Element elem, List<string> materials,List<double> areas,string pnrarea)
        {
           
         
        }
    }
}
