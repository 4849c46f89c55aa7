/*
 * Copies data from Revit solids, locations, materials and element ids into plain classes with
 * settable properties, filled from the Revit object passed to a constructor. A solid hands the
 * same McElement to each JsFace it builds, and a material hands itself to each JsParameter, so
 * nested objects keep a link to their owner.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{

    public class JsSolid
    {
        public int Id { get; set; }
        public int UniqueId { get; set; }
        public double Volume { get; set; }
        public double SurfaceArea { get; set; }
        public List<JsFace> Faces { get; set; }

        public JsSolid(Solid solid, McElement mcelem)
        {
            // A null solid leaves every property at its default, so Faces stays null rather than
            // an empty list.
            if (solid == null) return;
            Id = solid.Id;
            // The hash code of the solid object stands in as UniqueId, so it is only as stable as
            // that hash.
            UniqueId = solid.GetHashCode();
            Volume = solid.Volume;
            SurfaceArea = solid.SurfaceArea;
            // Faces keep the order in which the solid enumerates them.
            Faces = solid.Faces.Cast<Face>().Select(f => new JsFace(f, mcelem)).ToList();
        }
    }

    public class JsLocation
    {
        public JsCurve Curve { get; set; }
        public JsCurveLoop CurveLoop { get; set; }
        public JsXYZ Point { get; set; }

        public JsLocation(McElement mcelem)
        {
            Location location = mcelem.Element.Location;
            // LocationCurve and LocationPoint are separate types, so at most one of Curve or Point
            // is set; other location kinds leave both null.
            if (location is LocationCurve lc)
                Curve = new JsCurve(lc.Curve);
            if (location is LocationPoint lp)
                Point = new JsXYZ(lp.Point);
        }
    }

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

    public class JsMaterial
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public List<JsParameter> Parameters { get; set; }

        /// <summary>
        /// Stands for a face with no material.
        /// </summary>
        public static JsMaterial Default => new JsMaterial(null);

        public JsMaterial(Material mat)
        {
            // With a null material, Id is -1, Name is null and Parameters is an empty list, so
            // callers can enumerate it without a null check.
            Id = mat?.Id.IntegerValue ?? -1;
            Name = mat?.Name;
            Parameters = mat?.Parameters.Cast<Parameter>().Select(p => new JsParameter(mat, p)).ToList() ?? new List<JsParameter>();
        }
    }

    public class JsElementId
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public JsElementId(Element elem)
        {

        }

        /// <summary>
        /// An id whose element is looked up in doc; an id with no element keeps its value and a
        /// null name.
        /// </summary>
        public JsElementId(ElementId id, Document doc)
        {
            Id = id.IntegerValue;
            // A null doc also gives a null name while Id still holds the integer value.
            Name = doc?.GetElement(id)?.Name;
        }
    }

}
