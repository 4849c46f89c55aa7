/*
 * Extension methods on a Revit Grid that give its geometry as a Face, a Curve or a CurveLoop. Each
 * of the three returns null for any grid, so callers must handle a null result.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;

namespace Quavevia.Revit.DB
{
    public static class McxGrid
    {
        public static Face GetFace(this Grid grid)
        {
            return null;
        }

        public static Curve GetCurve(this Grid grid)
        {
            return null;
        }

        public static CurveLoop GetCurveLoop(this Grid grid)
        {
            return null;
        }
    }
}
