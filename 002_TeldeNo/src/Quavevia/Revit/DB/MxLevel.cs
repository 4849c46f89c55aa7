using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{

    /// <summary>
    /// Plain holder for a solid's identifiers, volume, surface area and faces, shaped for
    /// script-side readers.
    /// </summary>
    public class JsSolid
    {
        public int Id { get; set; }
        public int UniqueId { get; set; }
        public double Volume { get; set; }
        public double SurfaceArea { get; set; }
        public List<JsFace> Faces { get; set; }

        public JsSolid(Solid solid, McElement mcelem)
        {

        }
    }

    /// <summary>
    /// Element placement; Curve, CurveLoop and Point are separate properties, so a reader checks
    /// each for null.
    /// </summary>
    public class JsLocation
    {
        public JsCurve Curve { get; set; }
        public JsCurveLoop CurveLoop { get; set; }
        public JsXYZ Point { get; set; }

        public JsLocation(McElement mcelem)
        {
        }
    }

    /// <summary>
    /// Level data exposed with two elevation values, Elevation and ProjectElevation.
    /// </summary>
    public class JsLevel
    {
        public string Type { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public double Elevation { get; set; }
        public double ProjectElevation { get; set; }

        public JsLevel(Autodesk.Revit.DB.Level level)
        {

        }
    }

    /// <summary>
    /// Material identity plus its parameter list.
    /// </summary>
    public class JsMaterial
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<JsParameter> Parameters { get; set; }

        public JsMaterial(Material mat)
        {
        }
    }

    /// <summary>
    /// Element identifier paired with its name.
    /// </summary>
    public class JsElementId
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public JsElementId(Element elem)
        {

        }
    }

}
