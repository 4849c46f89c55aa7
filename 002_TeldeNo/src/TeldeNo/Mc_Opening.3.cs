using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace TeldeNo
{
    public static partial class Mc_Opening
    {
        /// <summary>
        /// Returns false for a Mass and true for any element that is not an opening. An opening
        /// passes only when its height range overlaps the room's vertical extent.
        /// </summary>
        public static bool IsToSpatial(this FamilyInstance elop, SpatialElement room)
        {
            // One sixteenth of an inch, expressed in feet.
            const double _eps = 1.0 / 12.0 / 16.0;
            var doc = elop.Document;
            
            if (room is Mass)
            {
                return false;
            }

            if (elop.IsOpening())
            {
                if (true //to level for height
                    && room is Room rmRoom
                    && room.Location is LocationPoint loc)
                {
                    var boundingBox = doc.GetElement(elop.Id).get_BoundingBox(null);
                    if (boundingBox is null)
                        return false;

                    double min = Watizatly.ShortMark(boundingBox.Min.Z);
                    double max = Watizatly.ShortMark(boundingBox.Max.Z);

                    double xMeterMin = Watizatly.ConvertFeetToMillimeters(min)
                        * OPTIONS.GENERAL_SETTINGS.MES_COLUMN_COUNT_POINTS;

                    double xMeterMax = Watizatly.ConvertFeetToMillimeters(max)
                        * OPTIONS.GENERAL_SETTINGS.MES_COLUMN_COUNT_POINTS;

                    // A height span under 1 after scaling is treated as flat and never reaches a
                    // room.
                    double dock = xMeterMax - xMeterMin;
                    if (dock < 1.0000) return false;

                    // Each end is pulled inward by one step, 1 / MES_COLUMN_COUNT_POINTS, so an
                    // opening that only touches a room limit is less likely to count.
                    var elevMin = xMeterMin + (1 /
                        OPTIONS.GENERAL_SETTINGS.MES_COLUMN_COUNT_POINTS);
                    var elevMax = xMeterMax - (1 /
                        OPTIONS.GENERAL_SETTINGS.MES_COLUMN_COUNT_POINTS);

                    // Passes when either shrunk end lies between the room base offset and its
                    // upper limit elevation, bounds included.
                    if (!(((rmRoom.UpperLimit.Elevation > elevMin
                          || rmRoom.UpperLimit.Elevation == elevMin) // min < lup
                              && (elevMin > rmRoom.BaseOffset || elevMin == rmRoom.BaseOffset)) // room.baseOfset < min
                              || ((elevMax < rmRoom.UpperLimit.Elevation
                              || elevMax == rmRoom.UpperLimit.Elevation)
                              &&
                              (rmRoom.BaseOffset < elevMax || rmRoom.BaseOffset == elevMax))))
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
    }
}
