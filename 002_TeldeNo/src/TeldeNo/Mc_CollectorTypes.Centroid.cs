using System.Linq;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    public static partial class Mc_CollectorTypes
    {
        /// <summary>The centroid (mean) of the points.</summary>
        public static UV GetCentroid(UV[] points) => new UV(points.Average(p => p.U), points.Average(p => p.V));
    }
}
