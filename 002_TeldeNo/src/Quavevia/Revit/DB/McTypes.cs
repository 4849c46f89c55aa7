using System.Collections.Generic;
using System.Globalization;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    /// <summary>Role of a curve loop: a closed outline (Solid) or an open one (Opening).</summary>
    public enum LoopType { Solid, Opening }

    /// <summary>Whether TransformXY adds or subtracts its angle.</summary>
    public enum AnglePlus { Plus, Minus }

    /// <summary>Whether TransformZ raises (Plus) or lowers (Minus) a point.</summary>
    public enum ZType { Plus, Minus }

    /// <summary>Direction of a curve or loop offset.</summary>
    public enum MoveType { Up, Down }

    /// <summary>The project standard a discipline colour is read for.</summary>
    public enum ProjectStandard { }

    /// <summary>What GetElementsBy compares its target name with.</summary>
    public enum TargetSelectBy { }

    /// <summary>A parameter name and value that linked elements are selected by.</summary>
    public class McParameterValueProvider { }

    /// <summary>A ribbon button of the filter registry (McxFilter).</summary>
    public class McRevitButton { }

    /// <summary>An ordered set of reference points.</summary>
    public class McReferencePointArray { }

    /// <summary>An Excel workbook the McxExcel helpers read and write.</summary>
    public class McExcel { }

    /// <summary>The document the helpers work on when a call names none.</summary>
    public static class ExtSolution
    {
        public static Document Document { get; set; }
        public static Document Doc => Document;
    }

    /// <summary>A string turned into a parameter by McString.Parameter.</summary>
    public class McStringTo
    {
        public McStringTo(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>A host language with the culture it maps to.</summary>
    public class McLanguageItem
    {
        public McLanguageItem(LanguageType language, CultureInfo culture) { Language = language; Culture = culture; }
        public LanguageType Language { get; }
        public CultureInfo Culture { get; }
    }

    /// <summary>One cell of a McRow: its text and its column index.</summary>
    public class McCell
    {
        public McCell(string text, int index) { Contents = text; Index = index; }
        public string Contents { get; set; }
        public int Index { get; set; }
        public List<McCell> TextParams { get; set; } = new List<McCell>();
    }
}

namespace Quavevia.Standard.Parameters
{
    /// <summary>Where a filter parameter lives (McFilterParameter.Host).</summary>
    public class ParameterHost { }
}
