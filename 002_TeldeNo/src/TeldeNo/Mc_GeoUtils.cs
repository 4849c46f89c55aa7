using System;
using System.Linq;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Structure;
using System.Reflection.Emit;
using Autodesk.Revit.UI.Selection;
using System.Security.Policy;
using System.Data.SqlTypes;
using System.ComponentModel;

namespace TeldeNo
{
    /// <summary>
    /// A class of 3D geometric utilities
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public static class Mc_GeoUtils
    {
        public static string[] DisplayUnitTypeAbbreviation;

        static Mc_GeoUtils()
        {
            LicenseManager.Validate(typeof(Mc_GeoUtils));

            DisplayUnitTypeAbbreviation = new string[]
            {
                "abbr01", "abbr02", "abbr03", "abbr04", "abbr05", "abbr05",
                "abbr06", "abbr07", "abbr08", "abbr05", "abbr09", "abbr10",
                "abbr11", "abbr12", "abbr13", "abbr14", "abbr05", "abbr05",
                "abbr05", "abbr15", "abbr16", "abbr17", "abbr18", "abbr19",
                "abbr20", "abbr21", "abbr22"
            };
        }

        /// <summary>
        /// Returns the element for the graphics style id of the symbol geometry, looked up in the
        /// symbol's document, not the symbol itself.
        /// </summary>
        public static Element Symbol(this GeometryInstance gi)
        {
            return gi.Symbol.Document.GetElement(gi.SymbolGeometry.GraphicsStyleId);
        }

        public static bool IsGeometry(this Element elem)
        {

            bool issolid = false;
            // Coarse detail keeps the geometry small; get_Geometry returns null for elements
            // without geometry, which have no solid.
            var geomElem = elem.get_Geometry(new Options() { DetailLevel = ViewDetailLevel.Coarse, ComputeReferences = true });
            if (geomElem == null) return false;
            foreach (var geomObj in geomElem)
            {
                if (geomObj is GeometryInstance)
                {

                    var geomInst = geomObj as GeometryInstance;
                    string q = geomInst.Symbol.Name;
                    string brand = elem.GetType().Name;
                    string tis = brand + q;
                    // Family instances keep their solids in symbol geometry, so the nested
                    // instance is expanded one level here; deeper nesting is not searched.
                    geomElem = geomInst.GetSymbolGeometry();
                    foreach (var geomObj1 in geomElem)
                    {

                        // Any Solid counts, including one with zero volume, so true means a solid
                        // object exists, not that it has material.
                        if (geomObj1 is Solid)
                        {

                            if (geomObj1 != null)
                            {
                                issolid = true;
                            }
                        }
                    }
               
                }
                else if (geomObj is Solid)
                {
                    if (geomObj != null)
                    {
                        issolid = true;
                    }
                }

            }
            return issolid;
        }

        #region Common Xyz Methods

        /// <summary>
        /// Return the distance between two 3D XYZ points.
        /// </summary>
        internal static double GetDistance(object first, object second)
        {
            XYZ p = first as XYZ;
            XYZ q = second as XYZ;

            // Same as XYZ.DistanceTo; both arguments must be XYZ or the as cast gives null and the
            // access throws. Example: (0,0,0) to (3,4,0) gives 5.
            double res = Math.Sqrt(
              (p.X - q.X) * (p.X - q.X) + (p.Y - q.Y) * (p.Y - q.Y) + (p.Z - q.Z) * (p.Z - q.Z));

            return res;
        }

        /// <summary>
        /// GetAnglePlan
        /// </summary>
        public static double GetAnglePlan(double x1, double y1, double x2, double y2)
        {
            
            // Atan2 of the cross and dot product of the segment with the X axis (the point one
            // unit along X from the start), in degrees; the result is negated so the angle turns
            // counter-clockwise from X.
            double AngleDegree = (180.0 / Math.PI) *
                Math.Atan2((x2 - x1) * (y1 - y1) - (y2 - y1) * (x1 + 1 - x1),
                (x2 - x1) * (x1 + 1 - x1) + (y2 - y1) * (y1 - y1));


            return -AngleDegree;
        }

        public static double GetAngle(this XYZ pt1, XYZ pt2)
        {
            // 3d:
            // Formula= cos Θ = A·B / ||A|| ||B||.
            // normalization
            pt1 = pt1.Normalize();
            // Normalizing both inputs reduces the dot product to the cosine; a zero vector gives
            // NaN. Example: (1,0,0) and (0,1,0) give dot 0, so 90 degrees.
            pt2 = pt2.Normalize();
            //Dot product
            var dot = pt1.X * pt2.X + pt1.Y * pt2.Y + pt1.Z * pt2.Z;
            // Calculate angle of the normalized vectors of a dot product
            // radian to degree
            return Math.Acos(dot) * 57.2957795;
        }

        /// <summary>
        /// Calculate and return the midpoint between
        /// two given XYZ points.
        /// </summary>
        public static XYZ MidPoint(XYZ p, XYZ q)
        {
            // Example: (0,0,0) and (2,4,6) give (1,2,3).
            return 0.5 * (p + q);
        }

        /// <summary>
        /// Project a given XYZ point onto the XY plane as a UV.
        /// </summary>
        internal static UV ToUV(object point)
        {
            XYZ xyz = point as XYZ;
            // Drops Z to give the plan position; a non-XYZ argument throws.
            return new UV(xyz.X, xyz.Y);
        }
        #endregion // Common XYZ Methods

        /// <summary>Define class UV</summary>
        [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
        internal class UvPointList
        {
            private List<UV> points;

            static UvPointList()
            {
                LicenseManager.Validate(typeof(UvPointList));
            }

            public UvPointList(List<XYZ> xyzPoints)
            {
                // Each point is projected to plan, so points differing only in Z become equal UVs
                // while the count stays the same.
                points = xyzPoints.Select( ToUV).ToList();
            }

            public UV GetUV(int index)
            {
                return points[index];
            }

            public int Size
            {
                get
                {
                    return points.Count;
                }
            }
        }

        private enum BaseUnit
        {
            BU_Length = 0,
            BU_Angle = 1,
            BU_Mass = 2,
            BU_Time = 3,
            BU_Electric_Current = 4,
            BU_Temperature = 5,
            BU_Luminous_Intensity = 6,
            BU_Solid_Angle = 7,
            NumBaseUnits = 8,
        }
    }
}
