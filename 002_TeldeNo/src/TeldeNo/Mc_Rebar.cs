/*
 * Holds rebar-related static state that the rest of the program shares, and declares helpers over
 * Revit Rebar, RebarInSystem and Document objects, with a RevitLinkInstance passed alongside each
 * element. The static constructor runs once, before any member is first used. It leaves the shape
 * reference null and creates the three name lists empty. Many operations come as overload pairs,
 * one for Rebar and one for RebarInSystem. The compiler picks between them by the argument's
 * static type.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Collections.Generic;

namespace TeldeNo
{
    public static class Mc_Rebar
    {
        static Mc_Rebar()
        {
            // A null shape means none has been chosen yet, so code that reads this field must
            // handle null until something assigns it.
            _Rebar_shape_Single = null;

            // The lists start empty rather than null, so callers can add to them or enumerate them
            // without first checking for null.
            _lst_RebarBarTypes_name = new List<string>();
            _lst_RebarHookTypes_name = new List<string>();
            _lst_RebarShapes_name = new List<string>();
        }
        /// <summary>
        /// These fields are public, static and mutable. Their contents persist for the application
        /// domain's lifetime, and any caller can replace them. Replacing a list discards names that
        /// other callers have already added.
        /// </summary>
        public static RebarShape _Rebar_shape_Single;
        public static List<string> _lst_RebarHookTypes_name;
        public static List<string> _lst_RebarBarTypes_name;
        public static List<string> _lst_RebarShapes_name;
        /// <summary>
        /// Unlike the five-parameter overload further down, this one is not an extension method. It
        /// must be called as Mc_Rebar.CenterlineCurves(rebar, rlink).
        /// </summary>
        public static IList<Curve> CenterlineCurves(Rebar rebar, RevitLinkInstance rlink)
        {
            return null;
        }
        public static List<CurveLoop> GetInstancesCurveLoops(this Rebar rebar, RevitLinkInstance rlink)
        {
            return null;
        }
        public static List<CurveLoop> GetInstancesCurveLoops(this RebarInSystem rebar, RevitLinkInstance rlink)
        {
            return null;
        }
        public static Line GetDistributionPath(this Rebar rebar, RevitLinkInstance rlink)
        {
            return null;
        }
        public static Line GetDistributionPath(this RebarInSystem rebar, RevitLinkInstance rlink)
        {
            return null;
        }
        public static IList<Curve> CenterlineCurves(
             this Rebar rebar,
             RevitLinkInstance rlink,
             bool adjust,
             bool suppressHooks,
             bool suppressBendRadius)
        {
            return null;
        }

        public static List<RebarHookType> GetRebarHookTypes(this Document doc)
        {
            return null;
        }
        public static List<RebarBarType> GetRebarBarTypes(this Document doc)
        {
            return null;
        }
        public static List<RebarShape> GetRebarShapes(this Document doc)
        {
            return null;
        }
        /// <summary>
        /// This is also not an extension method, so a RebarInSystem cannot use instance-style call
        /// syntax for CenterlineCurves.
        /// </summary>
        public static IList<Curve> CenterlineCurves(RebarInSystem rebar, RevitLinkInstance rlink)
        {
            return null;
        }

        /// <summary>
        /// The two overloads differ only in the first parameter's type. A caller holding the
        /// element as a plain Element must cast it to Rebar or RebarInSystem before the call will
        /// compile.
        /// </summary>
        public static Mc_RebarContainerUtil ConvertToRebarContainer
            (RebarInSystem rebar,
             RevitLinkInstance rlink, Element host, bool isCopy,
             string Id_Error, bool IsCutRebar)
        {
            return default;
        }
        public static Mc_RebarContainerUtil ConvertToRebarContainer
            (Rebar rebar,
             RevitLinkInstance rlink, Element host, bool isCopy, string Id_Error,
             bool IsCutRebar)
        {
            return default;
        }

        /// <summary>
        /// The Rebar overload takes a CurveLoop in addition to the curve list. The RebarInSystem
        /// overload below has no such parameter.
        /// </summary>
        public static Mc_RebarContainerUtil CreateSingleRebar
            (Rebar rebarHost,
             RevitLinkInstance rlink, Element host, List<Curve> cloop, bool isCopy,
             string Id_Error, CurveLoop curveloop,
             bool IsCutRebar)
        {
            return default;
        }
        public static Mc_RebarContainerUtil CreateSingleRebar
            (RebarInSystem rebarHost,
             RevitLinkInstance rlink, Element host, List<Curve> cloop, bool isCopy,
             string Id_Error, bool IsCutRebar)
        {
            return default;
        }
        public static double Angle(this Rebar rebar)
        {
            return 0;
        }
        public static double Angle(this RebarInSystem rebar)
        {
            return 0;
        }
        public static double AngleDegree(this Rebar rebar)
        {
            return 0;
        }
        public static double AngleDegree(this RebarInSystem rebar)
        {
            return 0;
        }
        public static RebarContainerItem CreateContainerItem
            (RebarContainer cont, RebarBarType rebarType, RebarHookType startHook, RebarHookType endHook,  Mc_RebarContainerUtil rcu, RebarHookOrientation startOrient, RebarHookOrientation endOrient)
        {
            return null;
        }
        /// <summary>
        /// This overload shares its name with the seven-parameter version above but returns a Rebar
        /// instead of a RebarContainerItem. The three-argument form selects it.
        /// </summary>
        public static Rebar CreateContainerItem(RebarContainer cont, Mc_RebarContainerUtil rcu, bool isOriginal)
        {
            return null;
        }

        public static RebarContainer CreateContainer(Document doc, Element host, string name_type)
        {
            return null;
        }
        public static Rebar Create(IList<Curve> curves, Autodesk.Revit.DB.FamilyInstance column, RebarBarType barType, RebarHookType hookType)
        {
            return null;
        }

        public static RebarContainer Create1(Autodesk.Revit.DB.FamilyInstance Beam)
        {
            return null;
        }
    }
}
