/*
 * Couples a Revit GeometryInstance with an element and link instance copied from an ElementLink.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo
{
    public class UGeometryInstance
    {
        public GeometryInstance GeometryInstance { get; set; }

        public Element Element { get; set; }

        public RevitLinkInstance LinkElement { get; set; }

        /// <summary>
        /// elink is read directly, so passing null throws NullReferenceException here.
        /// </summary>
        public UGeometryInstance(GeometryInstance _Instance, ElementLink elink)
        {
            this.GeometryInstance = _Instance;
            this.Element = elink.E1;
            this.LinkElement = elink.REV;
        }

    }
}
