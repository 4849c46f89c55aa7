/*
 * Wrapper classes pair Revit objects with an optional RevitLinkInstance, so callers can tell
 * whether an element, document, geometry or category comes from the host or a linked file.
 * ElementLink carries the most state, and its constructors decide which Document it reports. Its
 * IsPointsSpatial test moves sample points into link coordinates before asking a room or spatial
 * element whether it holds any of them. The remaining classes are plain holders.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace TeldeNo
{
    public partial class ElementLink
    {
        private RevitLinkInstance _linkInstance;
        private Element _element;
        
        private Document _doc;
        private Element _element_other;
        private string _subfaceType;
        private string _faceNum;
        private string _difFaceType;
        private XYZ _point;

        /// <summary>
        /// Formats as "[link id]element id", so link 12 with element 345 gives "[12]345". It reads
        /// LinkElement.Id, so a link must be set.
        /// </summary>
        public string Id { get { return ($"[{LinkElement.Id.IntegerValue}]{Element.Id.IntegerValue}"); } }
        public Element Element { get { return _element; } set { _element = value; } }
        public string SubFaceType { get { return _subfaceType; } set { _subfaceType = value; } }
        public string Face_Num { get { return _faceNum; } set { _faceNum = value; } }
        public string Proximity { get { return _difFaceType; } set { _difFaceType = value; } }
        public XYZ Point_Proximity { get { return _point; } set { _point = value; } }
        public Element ElementOther { get { return _element_other; } set { _element_other = value; } }

        public RevitLinkInstance LinkElement { get { return _linkInstance; } set { _linkInstance = value; } }
        public Document Document { get { return _doc; } set { _doc = value; } }
        /// <summary>
        /// With a link, Document is the linked file taken from the link instance, not the element's
        /// own document.
        /// </summary>
        public ElementLink(Element elem1, RevitLinkInstance rvtlink1)
        {
            _element = elem1;
            _linkInstance = rvtlink1;
            _doc = rvtlink1.GetLinkDocument();
        }
        /// <summary>
        /// Without a link, LinkElement stays null, so IsRevitLink is false and reading Id fails.
        /// </summary>
        public ElementLink(Element elem1)
        {
            _element = elem1;
            _doc = elem1.Document;
        }
        /// <summary>
        /// Looks up the link instance by id in the element's own document. The cast throws if that
        /// id names an element that is not a RevitLinkInstance.
        /// </summary>
        public ElementLink(Element elem1, ElementId rlinkId)
            : this(elem1, (RevitLinkInstance)elem1.Document.GetElement(rlinkId))
        {
        }
        public Element getEle() => Element;
        public Element E1 => Element;
        public RevitLinkInstance REV => LinkElement;
        public bool IsRevitLink => LinkElement != null;
        public RevitLinkInstance getRevitLink(Document doc) => LinkElement;
        /// <summary>
        /// Creates new default Options on each read, so every access asks Revit for the geometry
        /// again.
        /// </summary>
        public GeometryElement Geometry => Element.get_Geometry(new Options());

        /// <summary>
        /// Whether this room holds a point of the box (its centre or a corner); with a wall, the box centre is
        /// moved off the wall by half its thickness and a little more to each side. With a link the points are
        /// taken into the link's coordinates first.
        /// </summary>
        public bool IsPointsSpatial(BoundingBoxXYZ bbox, Wall wall = null) => IsPointsSpatial(null, bbox, wall);
        public bool IsPointsSpatial(RevitLinkInstance rlink, BoundingBoxXYZ bbox, Wall wall = null)
        {
            // Returns false for a null box and for any element that is not a SpatialElement, such
            // as a wall.
            if (bbox is null || Element is not SpatialElement) return false;
            var centre = (bbox.Min + bbox.Max) / 2;
            var points = new List<XYZ>();
            if (wall?.Location is LocationCurve lc && lc.Curve is Line line)
            {
                // The wall direction crossed with +Z gives a horizontal vector at right angles to
                // the wall, scaled to half the width plus 0.05. A wall 0.5 thick gives two points
                // 0.30 either side of the centre.
                var side = line.Direction.CrossProduct(XYZ.BasisZ).Normalize() * (wall.Width / 2 + 0.05);
                points.Add(centre + side);
                points.Add(centre - side);
            }
            else
            {
                points.Add(centre);
                points.Add(bbox.Min);
                points.Add(bbox.Max);
            }
            // The inverse of the link's total transform carries each host-coordinate point into
            // the linked file's coordinates.
            if (rlink != null) points = points.ConvertAll(p => rlink.GetTotalTransform().Inverse.OfPoint(p));
            var room = Element as Room;
            // Rooms use IsPointInRoom. Other spatial elements fall back to their model bounding
            // box with zero tolerance, and a missing box counts as no hit.
            return points.Any(p => room != null ? room.IsPointInRoom(p) : Element.get_BoundingBox(null) is BoundingBoxXYZ b && new Outline(b.Min, b.Max).Contains(p, 0));
        }
        public ElementLink(ElementId id, RevitLinkInstance rlink)
        {
            _linkInstance = rlink;
            _doc = rlink.GetLinkDocument();
            // The id is resolved inside the link document, so it must belong to that file.
            _element = _doc.GetElement(id);
        }
    }
    public class DocumentLink
    {
        private RevitLinkInstance _linkInstance;
        private Document _document;
        public RevitLinkInstance LinkElement { get { return _linkInstance; } set { _linkInstance = value; } }
        public Document Document { get { return _document; } set { _document = value; } }
        public DocumentLink(Document doc, RevitLinkInstance rvtlink1)
        {
            _document = doc;
            _linkInstance = rvtlink1;
            // The link document overwrites the doc argument, so this constructor always reports
            // the linked file.
            _document = rvtlink1.GetLinkDocument();
        }
        public DocumentLink(Document doc)
        {
            _document = doc;
        }
    }
    public class GeometryInstanceLink
    {
        private RevitLinkInstance _linkInstance;
        private GeometryInstance _instance;
        public RevitLinkInstance LinkElement { get { return _linkInstance; } set { _linkInstance = value; } }
        public GeometryInstance Instance { get { return _instance; } set { _instance = value; } }
        public GeometryInstanceLink(GeometryInstance gi, RevitLinkInstance rvtlink1)
        {
            _instance = gi;
            _linkInstance = rvtlink1;
        }
        public GeometryInstanceLink(GeometryInstance gi)
        {
            _instance = gi;
        }
    }
    public class GeometryObjectLink
    {
        private RevitLinkInstance _linkInstance;
        private GeometryObject _instance;
        public RevitLinkInstance LinkElement { get { return _linkInstance; } set { _linkInstance = value; } }
        public GeometryObject Instance { get { return _instance; } set { _instance = value; } }
        public GeometryObjectLink(GeometryObject gi, RevitLinkInstance rvtlink1)
        {
            _instance = gi;
            _linkInstance = rvtlink1;
        }
        public GeometryObjectLink(GeometryInstance gi)
        {
            _instance = gi;
        }
    }
    public class CategoryLink
    {
        private Document _document;
        private Category _cat;
        public Document Document { get { return _document; } set { _document = value; } }
        public Category Category { get { return _cat; } set { _cat = value; } }
        public CategoryLink(Category cat, Document rvtlink1)
        {
            _cat = cat;
            _document = rvtlink1;
        }
        public CategoryLink(Category cat)
        {
            _cat = cat;
        }
    }
    public class McDouble
    {
        private double _double;
        private UnitType _unit;

        public double Value { get { return (_double); } set { _double = value; } }
        public UnitType UType { get { return (_unit); } set { _unit = value; } }
        /// <summary>
        /// Stores the number and unit type as given, with no unit conversion.
        /// </summary>
        public McDouble(double value, UnitType type)
        {
            _double = value;
            _unit = type;
        }
    }
}
