using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>
    /// A mass volume taken as a spatial element; openings are never matched to it (Mc_Opening.IsToSpatial).
    /// </summary>
    public class Mass : SpatialElement
    {
    }
}
