/*
 * Read-only bundle of a spatial element, one face, a SpatialElementBoundarySubface and a host
 * element, all passed to the single constructor.
 */
using Autodesk.Revit.DB;

namespace TeldeNo
{
    public class SpatialElementBoundarySubfaceUtil
    {
        public SpatialElement ElementRoom { get; }
        public Face RoomFace { get; }
        public SpatialElementBoundarySubface SubFace { get; }
        public Element HostElement { get; }
        public SpatialElementBoundarySubfaceUtil(SpatialElement room, Face face, SpatialElementBoundarySubface SubFace, Element host)
        {
        }
    }
}
