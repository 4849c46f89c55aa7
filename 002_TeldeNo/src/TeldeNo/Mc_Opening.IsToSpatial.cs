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
                return HeightMeetsRoom(elop, room);
            }

            return true;
        }

        /// <summary>
        /// A room reached from the room side: an Opening is matched by height like a door or window;
        /// with a link, the instance is matched against the linked room the same way.
        /// </summary>
        public static bool IsToSpatial(this SpatialElement room, Opening elop)
        {
            return room is not Mass && HeightMeetsRoom(elop, room);
        }

        public static bool IsToSpatial(this SpatialElement room, FamilyInstance elop, RevitLinkInstance rlink)
        {
            return elop.IsToSpatial(room);
        }

        public static bool IsToSpatial(this SpatialElement room, Opening elop, RevitLinkInstance rlink)
        {
            return room.IsToSpatial(elop);
        }

        /// <summary>
        /// Whether the opening's height range overlaps the room's vertical extent.
        /// </summary>
        private static bool HeightMeetsRoom(Element elop, SpatialElement room)
        {
            var doc = elop.Document;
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

                // The room's limits are brought to the same scaled millimetres as the ends.
                double upper = Watizatly.ConvertFeetToMillimeters(rmRoom.UpperLimit.Elevation)
                    * OPTIONS.GENERAL_SETTINGS.MES_COLUMN_COUNT_POINTS;
                double baseOffset = Watizatly.ConvertFeetToMillimeters(rmRoom.BaseOffset)
                    * OPTIONS.GENERAL_SETTINGS.MES_COLUMN_COUNT_POINTS;

                // Passes when either shrunk end lies between the room base offset and its
                // upper limit elevation, bounds included.
                if (!(((upper > elevMin
                      || upper == elevMin) // min < lup
                          && (elevMin > baseOffset || elevMin == baseOffset)) // room.baseOfset < min
                          || ((elevMax < upper
                          || elevMax == upper)
                          &&
                          (baseOffset < elevMax || baseOffset == elevMax))))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
    }
}
