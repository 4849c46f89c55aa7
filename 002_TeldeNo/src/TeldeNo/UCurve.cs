/*
 * Wraps a Revit Curve with optional context: a CurveLoop, a Reference or a BasePoint, each set
 * through a constructor or its property.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo
{
    public class UCurve
    {
        #region Properties
        public Curve Curve { get; set; }

        public CurveLoop CurveLoop { get; set; }

        public Reference Reference { get; set; }

        /// <summary>
        /// No constructor takes a BasePoint, so it stays null until assigned.
        /// </summary>
        public XYZ BasePoint { get; set; }

        #endregion
        #region Constructors
        public UCurve(Curve curve)
        {
            Curve = curve;
        }

        public UCurve(Curve curve, CurveLoop curveloop)
        {
            Curve = curve;
            CurveLoop = curveloop;
        }

        /// <summary>
        /// Each constructor fills at most one of CurveLoop or Reference and leaves the other null.
        /// </summary>
        public UCurve(Curve curve, Reference refx)
        {
            Curve = curve;
            Reference = refx;
        }

        #endregion
    }
}
