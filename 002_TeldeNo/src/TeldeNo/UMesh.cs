/*
 * Couples a Revit Mesh with an Element and a RevitLinkInstance, copied from an ElementLink's E1
 * and REV in the same way UGeometryInstance does.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
namespace TeldeNo
{
    public class UMesh
    {
        #region Properties
        public Mesh Mesh { get; set; }

        public Element Element { get; set; }
        public RevitLinkInstance LinkElement { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// elink must not be null, because reading E1 from it would throw.
        /// </summary>
        public UMesh(Mesh _Instance, ElementLink elink)
        {
            Mesh = _Instance;
            Element = elink.E1;
            LinkElement = elink.REV;
        }
        #endregion
    } //umesh class
} // namespace
