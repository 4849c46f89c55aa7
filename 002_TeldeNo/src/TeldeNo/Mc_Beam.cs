/*
 * Extension methods for beam FamilyInstances and unit values. As written, BeamWidth and
 * ConvertUnit return 0 and ResetBeamCache does nothing.
 */
using Autodesk.Revit.DB;
using System.Windows;

namespace TeldeNo
{
    public static class Mc_Beam
    {
        internal static void ResetBeamCache()
        {
        }

        ///<param name="beam" >Beam FamilyInstance!</param>
        public static double BeamWidth(this FamilyInstance beam)
        {
            return 0;
        }

        internal static double ConvertUnit(this object value)
        {
            return 0;
        }
    }
}
