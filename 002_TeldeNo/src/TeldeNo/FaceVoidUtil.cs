/*
 * Mutable holder for a face's curve loop, point list and unique string, two ElementLink
 * references, an algorithm string and an optional subface type.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo
{
    public class FaceVoidUtil
    {
        /// <summary>
        /// Starts as true, as in BoundarySegmentUtil.
        /// </summary>
        public bool isCreateAdaptive { get; set; } = true;
        public ElementLink ElementLink { get; set; }
        public ElementLink ElementLinkBase { get; set; }
        public CurveLoop CurveLoop { get; set; }
        public string Algorithm { get; set; }
        public SubfaceType? Subfacetype { get; set; }
        public List<XYZ> Face_XYZ { get; set; }
        public string Face_Unique { get; set; }

        public FaceVoidUtil()
        {
            
        }

    }
}
