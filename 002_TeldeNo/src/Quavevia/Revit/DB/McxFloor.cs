/*
 * Extension methods that read geometry and size from Revit floors, floor types, ceilings and
 * ceiling types. They cover sketch, profile curve arrays, model curves, area and thickness. As
 * written, every object-returning method returns null and every numeric one returns 0 for any
 * input. A caller gets no geometry and zero measurements.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public static class McxFloor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Sketch GetSketch(this Floor floor)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<CurveArray> GetProfile(this Floor floor)
        {
            return null;
        }

        /// <summary>
        /// The С in GetModelСurves is a Cyrillic letter, so a call typed with a Latin C will not
        /// bind to this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<List<ModelCurve>> GetModelСurves(this Floor floor)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<ModelCurve> GetBaseModelCurves(this Floor floor)
        {
            return null;
        }

        /// <summary>
        /// GetThickness is overloaded for Floor, FloorType, Ceiling and CeilingType. The
        /// compile-time type of the receiver picks the overload, not the runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetThickness(this FloorType floortype)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetArea(this Floor floor)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double BaseAreaApprox(this Floor floor)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetThickness(this Floor floor)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetThickness(this Ceiling ceiling)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetThickness(this CeilingType ceilingtype)
        {
            return 0;
        }
    }
}
