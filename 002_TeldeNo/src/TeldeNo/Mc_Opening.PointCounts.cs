/*
 * Declares a point-count enum whose members carry their own numbers (1, 2, 3, 4, 6, 8, 9, 12) and
 * a method returning a new, empty list of ignored parameter names.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    public static partial class Mc_Opening
    {
        public enum PointsToSpatialCount : int
        {
            one = 1, two = 2, three = 3, four = 4, six = 6, 
            eight = 8, nine = 9, twelve = 12
        }

        #region variables

        internal static List<string> GetIgnoredParameterNames()
        {
            return new List<string>()
            {
            };
        }
        #endregion
    }
}
