/*
 * Mutable record pairing a Revit element, face and material with an area and an open area, plus an
 * optional link instance, face id and subface type.
 */
using Autodesk.Revit.DB;

namespace TeldeNo
{
    public class BoundarySegmentUtil
    {
        /// <summary>
        /// Nullable, so that "no subface type" stays distinct from every enum value.
        /// </summary>
        public SubfaceType? Subfacetype { get; set; } = null;
        /// <summary>
        /// Every new instance starts as true.
        /// </summary>
        public bool isCreateAdaptive { get; set; } = true;
        public string MaterialName { get; set; }
        public RevitLinkInstance RLinkInstance { get; set; }
        public string FaceId { get; set; }
        public Element Element { get; set; }
        public Material Material { get; set; }
        public Face Face { get; set; }
        public double AreaOpen { get; set; }
        public double Area { get; set; }
        public BoundarySegmentUtil(Material material, double area, double areaOpen)
        {

        }
    }
}
