/*
 * Plain data holder for one mass entry: a volume, three loosely typed object slots, vertex points
 * with face indices, and a tag, all public and mutable.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace MassData
{
    internal class MassRecord
    {
        public double Volume;
        public object Source;
        public object Category;
        public List<XYZ> Points;
        public List<int> FaceIndices;
        public object Tag;

        public MassRecord()
        {
        }

        /// <summary>
        /// Assigns each argument straight to its field, so the record shares the caller's point and
        /// index lists rather than holding copies.
        /// </summary>
        public MassRecord(double volume, string source, BoundingBoxXYZ category, List<XYZ> points, List<int> faceIndices, string tag)
        {
            Volume = volume;
            Source = source;
            Category = category;
            Points = points;
            FaceIndices = faceIndices;
            Tag = tag;
        }
    }
}
