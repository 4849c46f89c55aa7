/*
 * Static helpers that create Revit elements and classify parameter types. Grid1, Level1 and
 * TextNote1 share one error path: any exception is passed to InitMessage.Exception with the class
 * name and a fixed code string, and the method returns null, so callers must check the result.
 * Grid1 and Level1 work on C.AC.Document and TextNote1 on the view's document. None of them starts
 * a transaction, so the caller must already have one open.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Newtonsoft.Json;
using System;
using System.Linq;
using static Autodesk.Revit.DB.BuiltInCategory;

namespace TeldeNo
{
    public static class Mc_NewElement
    {
        public static bool  ParamTypeEnabledFromFormula(ParameterType paramtype)
        {
            // Only the listed types return true; anything else, such as ParameterType.Invalid or
            // ParameterType.FamilyType, returns false.
            if (paramtype == ParameterType.Angle
                || paramtype == ParameterType.Area
                || paramtype == ParameterType.AreaForce
                || paramtype == ParameterType.Number
                || paramtype == ParameterType.Currency
                || paramtype == ParameterType.ElectricalApparentPower
                || paramtype == ParameterType.ElectricalCurrent
                || paramtype == ParameterType.ElectricalEfficacy
                || paramtype == ParameterType.ElectricalPotential
                || paramtype == ParameterType.ElectricalPower
                || paramtype == ParameterType.ElectricalPowerDensity
                || paramtype == ParameterType.ElectricalTemperature
                || paramtype == ParameterType.Force
                || paramtype == ParameterType.Length
                || paramtype == ParameterType.LinearForce
                || paramtype == ParameterType.ElectricalLuminance
                || paramtype == ParameterType.ElectricalLuminousFlux
                || paramtype == ParameterType.Mass
                || paramtype == ParameterType.MassDensity
                || paramtype == ParameterType.MassPerUnitArea
                || paramtype == ParameterType.MassPerUnitLength
                || paramtype == ParameterType.MomentOfInertia
                || paramtype == ParameterType.PipingFlow
                || paramtype == ParameterType.PipingFriction
                || paramtype == ParameterType.PipingMass
                || paramtype == ParameterType.PipingPressure
                || paramtype == ParameterType.PipingTemperature
                || paramtype == ParameterType.PipingVelocity
                || paramtype == ParameterType.PipingViscosity
                || paramtype == ParameterType.Slope
                || paramtype == ParameterType.Speed
                || paramtype == ParameterType.Stress
                || paramtype == ParameterType.TimeInterval
                || paramtype == ParameterType.Volume
                || paramtype == ParameterType.YesNo
                || paramtype == ParameterType.Image
                || paramtype == ParameterType.URL
                || paramtype == ParameterType.MultilineText
                || paramtype == ParameterType.Text)
                return true;
            else return false;
        }

        public static bool IsParameterSTR(ParameterType paramtype)
        {
            // All four text-like types here are also accepted above, so any type passing
            // IsParameterSTR also passes ParamTypeEnabledFromFormula.
            if(paramtype == ParameterType.Text 
                || paramtype == ParameterType.URL
                || paramtype == ParameterType.MultilineText
                || paramtype == ParameterType.Image)
                return true;
            else return false;
        }

        public static Grid Grid1(Line line)
        {
            Grid result;
            try
            {
                Document doc = C.AC.Document;
                result = Grid.Create(doc, line);
            }
            catch (Exception ex)
            {
                InitMessage.Exception("Mc_NewElement", "2863", ex);
                result = null;
            }
            return result;
        }

        public static Grid Grid1(Arc arc)
        {
            Grid result;
            try
            {
                Document doc = C.AC.Document;
                result = Grid.Create(doc, arc);
            }
            catch (Exception ex)
            {
                InitMessage.Exception("Mc_NewElement", "2888", ex);
                result = null;
            }
            return result;
        }

        public static Level Level1(string name, double elevation)
        {
            Level result;
            try
            {
                Document doc = C.AC.Document;
                Level levels = Level.Create(doc, elevation);
                // Name is set after the level exists, so if the assignment throws, the level made
                // on the previous line is not removed here, yet null is returned.
                levels.Name = name;
                result = levels;
            }
            catch (Exception ex)
            {
                InitMessage.Exception("Mc_NewElement", "2916", ex);
                result = null;
            }
            return result;
        }

        public static TextNote TextNote1(View pView, XYZ origin, XYZ baseVec, XYZ upVec, double lineWidth, TextAlignFlags flags, string str)
        {
            TextNote result;
            try
            {
                Document doc = pView.Document;
                // The first TextNoteType found is used; when the document has none, reading its Id
                // throws and the catch returns null.
                TextNoteType textNoteType = new FilteredElementCollector(doc).OfCategory(OST_TextNotes).OfClass(typeof(TextNoteType)).Cast<TextNoteType>().FirstOrDefault<TextNoteType>();
                TextNoteOptions textNoteOptions = new TextNoteOptions(textNoteType.Id);
                // The horizontal part of the flags sets the alignment; baseVec and upVec are not used.
                textNoteOptions.HorizontalAlignment = (flags & TextAlignFlags.TEF_ALIGN_RIGHT) == TextAlignFlags.TEF_ALIGN_RIGHT ? HorizontalTextAlignment.Right
                    : (flags & TextAlignFlags.TEF_ALIGN_CENTER) == TextAlignFlags.TEF_ALIGN_CENTER ? HorizontalTextAlignment.Center
                    : HorizontalTextAlignment.Left;
                // lineWidth becomes the note's width and origin its position. If flags holds both
                // the right and center bits, the alignment above is Right, because Right is tested
                // first.
                TextNote textNote = TextNote.Create(doc, pView.Id, origin, lineWidth, str, textNoteOptions);
                result = textNote;
            }
            catch (Exception ex)
            {
                InitMessage.Exception("Mc_NewElement", "2943", ex);
                result = null;
            }
            return result;
        }

        public static bool CanLayerBeStructuralMaterialX(this CompoundStructure comp, int numcomp)
        {
            bool result;
            try
            {
                // Any exception from CanLayerBeStructuralMaterial becomes true instead of
                // propagating.
                result = comp.CanLayerBeStructuralMaterial(numcomp);
            }
            catch (Exception)
            {
                result = true;
            }
            return result;
        }
    }
}
