/*
 * Extension methods that derive a room's geometry, either as the faces produced by the spatial
 * geometry calculator or as a single solid taken from the room's own geometry and moved by a link
 * instance's transform.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace Quavevia.Revit.DB
{
    public static class RoomGeometry
    {
        #region GetFaces
        /// <summary>
        /// Runs the calculator once and hands its results out so the caller can keep using them;
        /// the returned list holds every face of the calculated solid.
        /// </summary>
        public static IList<Face> GetFaces(this SpatialElement room, SpatialElementGeometryCalculator calculator, out SpatialElementGeometryResults results)
        {
            results = calculator.CalculateSpatialElementGeometry(room);
            return results.GetGeometry().Faces.Cast<Face>().ToList();
        }
        #endregion
        #region GetSolidShell
        public static Solid GetSolidShell(this SpatialElement room, RevitLinkInstance rlink)
        {
            Options options = room.Document.Application.Create.NewGeometryOptions();
            options.ComputeReferences = true;
            options.DetailLevel = ViewDetailLevel.Medium;
            GeometryElement geometryElement = room.get_Geometry(options);
            GeometryInstance geometryInstance = null;
            // Only the first GeometryInstance is used; when there is none, the element's own
            // geometry is searched for solids.
            foreach (GeometryObject geometryObject in geometryElement)
            {
                geometryInstance = geometryObject as GeometryInstance;
                if (geometryInstance != null)
                {
                    break;
                }
            }

            GeometryElement instanceGeometryElement = geometryInstance != null ? geometryInstance.GetInstanceGeometry() : geometryElement;
            foreach (var item in instanceGeometryElement)
            {
                Solid solid = item as Solid;
                // Zero-volume solids are skipped; the first solid with positive volume is returned
                // or rejected, and later solids are never examined.
                if (solid != null && solid.Volume > 0)
                {
                    // The solid is mapped by the link's total transform; a null rlink throws here,
                    // as nothing in this method is caught.
                    solid = SolidUtils.CreateTransformed(solid, rlink.GetTotalTransform());
                    if (solid.SurfaceArea == 0)
                    {
                        return null;
                    }
                    return solid;
                }
            }

            return null;

        }
        #endregion
    }
}
