/*
 * Extension methods that take a List of XYZ passed as object and return half the spread of one
 * coordinate: X for GetLengthValue, Y for GetVolumeValue.
 */
#region Namespaces
using System.Linq;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.ComponentModel;

#endregion

namespace ObjectExtensions
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal static class ObjectGeometryExtensions
    {
        static ObjectGeometryExtensions()
        {
            LicenseManager.Validate(typeof(ObjectGeometryExtensions));
        }

        internal static double GetLengthValue(this object points)
        {
            var minn = ((points as List<XYZ>)
             .Min(i => i.X)
               );

            var maxx = ((points as List<XYZ>)
             .Max(i => i.X));

            // Points with X of 2 and 10 give 0.5 × (10 − 2) = 4; an empty list makes Min throw.
            return 0.5f * (maxx - minn);
        }

        internal static double GetVolumeValue(this object points)
        {
            var mini = ((points as List<XYZ>)
             .Min(i => i.Y));

            var maxxy = ((points as List<XYZ>)
             .Max(i => i.Y));

            return 0.5f * (maxxy - mini);
        }
    }
}
