#region Namespaces
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using ComponentManager = Autodesk.Windows.ComponentManager;
using System.ComponentModel;
#endregion

namespace SpaceSegments
{
    /// <summary>
    /// A segment of a space, defined by a start point, 
    /// an end point and the space it belongs to. 
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal class SpaceSegment
    {
        #region Data Elements 

        private object startPoint;
        private object space;
        private object endPoint;
        #endregion

        public XYZ StartPoint { get { return this.startPoint as XYZ; } }
        public XYZ EndPoint { get { return this.endPoint as XYZ; } }

        public Space Space { get { return space as Space; } set { space = value; } }


        #region Constructor 

        static SpaceSegment()
        {
            LicenseManager.Validate(typeof(SpaceSegment));
        }

        /// <summary>
        /// Constructs the edge creating a new start and end 
        /// </summary>
        /// <param name="pStart">The start of the vector</param>
        /// <param name="pEnd">The end of the vector</param>
        /// <param name="pSpace">The parent space of the vector</param>
        public SpaceSegment(XYZ pStart, XYZ pEnd, Space pSpace)
        {
            this.startPoint = pStart;

            this.endPoint = pEnd;

            this.space = pSpace;
        }

        #endregion

        #region Properties 

        /// <summary>
        /// The slope of the edge
        /// </summary>
        public double Slope { get { return this.GetAngleTo(this); } }


        /// <summary>
        /// Returns if an edge is horizontal, ignoring all differences less than 1/64"
        /// </summary>
        public bool IsHorizontal
        {
            get
            {
                // 1/768 ft equals 1/64 inch, since Revit internal length is in feet.
                return Math.Abs(this.StartPoint.Z - this.EndPoint.Z) < 1.0 / 768.0;
            }
        }


        /// <summary>
        /// Returns if an edge is vertical 
        /// </summary>
        public bool IsVertical
        {
            get
            {
                // Vertical means start and end share plan position within 1/64 inch, whatever the
                // Z difference.
                return Math.Abs(this.StartPoint.X - this.EndPoint.X) < 1.0 / 768.0
                    && Math.Abs(this.StartPoint.Y - this.EndPoint.Y) < 1.0 / 768.0;
            }
        }

        #endregion

        #region Public Methods 

        public string ToLabel() => $"X:  {this.StartPoint.X}, Y: {this.StartPoint.Y}, Z: {this.StartPoint.Z}";

        public XYZ GetDirection()
        {
            return (this.EndPoint - this.StartPoint).Normalize();
        }

        public XYZ GetIntersectionPoint(SpaceSegment segment)
        {
            // Vertical segments are handled first because the atan below would divide by a zero X
            // difference.
            if (segment.IsVertical)
                return (segment.StartPoint - segment.EndPoint).Normalize();
            double num = Math.Abs(segment.StartPoint.X - segment.EndPoint.X);
            double angle = Math.Atan(Math.Abs(segment.StartPoint.Y - segment.EndPoint.Y) / num);
            // Absolute differences keep the angle in 0 to 90 degrees, so the result always points
            // into the +X +Y quadrant, whatever the segment direction.
            return new XYZ(Math.Cos(angle), Math.Sin(angle), 0.0).Normalize();
        }

        /// <summary>
        /// Gives 0 to 90 degrees for the segment passed in; Slope passes this segment itself.
        /// </summary>
        public double GetAngleTo(SpaceSegment segment) => segment.IsVertical ? 
                 90.0 : Math.Atan2(
            Math.Abs(segment.StartPoint.Y - segment.EndPoint.Y), 
            Math.Abs(segment.StartPoint.X - segment.EndPoint.X)) *
            180.0 / Math.PI;
        

        /// <summary>
        /// True when either end meets the other's opposite end within Revit's default tolerance;
        /// two segments sharing only a start or only an end point do not count.
        /// </summary>
        public bool IsConnectedTo(SpaceSegment segment) =>
            this.EndPoint.IsAlmostEqualTo(segment.StartPoint)
            || this.StartPoint.IsAlmostEqualTo(segment.EndPoint);

        #endregion

    }

}
