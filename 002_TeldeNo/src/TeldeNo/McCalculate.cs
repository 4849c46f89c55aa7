/*
 * Turns parts of a text formula into values for Revit elements and geometry. It splits conditions
 * on || and &&, reads a parameter's text from an element, and converts loose objects into numbers,
 * truth values and text. It also formats XYZ points with unit conversion, maps type-name suffixes
 * to TypeObject and maps tokens to SubAtom names. The helpers are static and do not call one
 * another, but they share conversion rules: XYZ and Reference count as 1 in ToNumber, as true in
 * IsValid and as present in HasValue. The first use of the type runs a license check in the static
 * constructor, which also creates the shared static lists, so nothing here works if that check
 * fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using System.Text.RegularExpressions;
using System.Windows;
using r_info = TeldeNo.Information;
using System.Runtime.CompilerServices;

namespace TeldeNo
{
    /// <summary>
    /// Формулы (Statistic fields)
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class McCalculate
    {
        /// <summary>
        /// Members take the default values 0, 1, 2 and so on in declaration order. ConvertToText
        /// parses text with Enum.TryParse, which also accepts digits, so "5" maps to Area.
        /// Inserting or reordering members changes which number maps to which name.
        /// </summary>
        public enum SubAtom
        {
            Count,
            First,
            Last,
            ToList,
            Length,
            Area,
            Volume,
            Sum,
            Distinct,
            OrderBy,
            OrderByDescending,
            ThenBy,
            ThenByDescending,
            Contains,
            Join,
            Min,
            Max,
            Where,
            ToDouble,
            ToString,
            Take,
            Skip,
            ElementAt,
            Reverse,
            Id,
            Host,
            NestedElements,
            DependentElements,
            GetElementsBy,
            Invalid,
            Category,
            Type,
            TypeId,
            Family,
            FamilyId,
            Model,
            Comments,
            Mark,
            MarkType,
            Group,
            GroupId,
            GroupBaseId,
            Name,
            Level,
            LevelId,
            Room,
            ToRoom,
            FromRoom,
            Rooms,
            Space,
            Remove,
            RemoveAll,
            DecimalSymbol,
            UnitSymbolType,
            DisplayUnitType,
            UnitType,
            ToDot,
            ToComma,
            ToRvt,
            ToWin,
            ToM3,
            ToM2,
            ToMm,
            M2,
            M3,
            M,
            Round,
            GetFacesBy,
            GetFaces
        }
        /// <summary>
        /// GetType(string) picks a member by the ending of a type name and falls back to Element
        /// when no ending matches.
        /// </summary>
        public enum TypeObject
        {
            Element,
            Solid,
            Face,
            CurveLoop,
            Curve,
            XYZ,
            Reference
        }

        /// <summary>
        /// These lists are static, so one set is shared by every caller in the process. The element
        /// type of each list is the declared one, whatever the field name suggests; for example,
        /// Elements holds UFace and Categories holds XYZ. List&lt;T&gt; is not safe for concurrent
        /// writes from several threads.
        /// </summary>
        internal static List<Autodesk.Revit.DB.Level> Levels;

        internal static List<USolid> Spaces;

        internal static List<UFace> Elements;

        internal static List<UCurveLoop> Instances;

        internal static List<UCurve> Families;

        internal static List<XYZ> Categories;

        internal static List<UReference> Types;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static McCalculate()
        {
            // Validation runs before any list is created. If LicenseManager.Validate throws, type
            // initialization fails with a TypeInitializationException, and every later access to
            // McCalculate throws that same exception for the rest of the process.
            LicenseManager.Validate(typeof(McCalculate));
            Levels = new List<Autodesk.Revit.DB.Level>();
            Spaces = new List<USolid>();
            Elements = new List<UFace>();
            Instances = new List<UCurveLoop>();
            Families = new List<UCurve>();
            Categories = new List<XYZ>();
            Types = new List<UReference>();
        }

        /// <summary>
        /// Получить вычесленное значение из параметра элемента, используя определенный тип параметра.
        /// </summary>
        /// <param name="el">Элемент</param>
        /// <param name="par_name">Название параметра</param>
        /// <param name="type">Тип данных</param>
        /// <returns>Вычисленное значение</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetValue(Element el, string par_name, ValueType type)
        {
            try
            {
                // The type argument plays no part in the result, which is the parameter text as
                // Information returns it. A null par_name throws inside the try and ends as null,
                // the same as a null element or an empty name.
                if (el != null && !par_name.Equals(""))
                {
                    //Получаем текстовое значение параметра
                    var value = r_info.GetParameterTextValue(el, par_name);

                    return value;
                }
            }
            catch (Exception)
            {
            }
            // This line is reached on a null element, an empty name or any exception from the
            // lookup, so callers cannot tell a failed read from a parameter that has no text.
            return null;
        }

        /// <summary>
        /// Получить вычесленное значение из параметра элемента, используя определенный тип параметра.
        /// </summary>
        /// <param name="el">Элемент</param>
        /// <param name="text_par">Текст параметра</param>
        /// <param name="type">Тип данных</param>
        /// <returns>Вычисленное значение</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFormulaValue(Element el, string text_par, ValueType type)
        {
            return null;
        }

        /// <summary>
        /// Получить вычесленное значенине из параметра элемента(ElementLink), используя определенный тип(значение по умолчанию).
        /// </summary>
        /// <param name="elink">Элемент</param>
        /// <param name="text_par">Текст параметра</param>
        /// <param name="type">Тип данных</param>
        /// <returns>Вычисленное значение</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFormulaValue(ElementLink elink, string text_par, ValueType type)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetState()
        {
        }

        /// <summary>
        /// Разделить и взять каждый элемент по опоерации ИЛИ.
        /// </summary>
        /// <param name="val">Значение</param>
        /// <returns>Список значений</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> Or(string val)
        {
            // RemoveEmptyEntries drops segments before trimming, so a segment of only spaces
            // survives and becomes an empty string. For example, "a || || b" gives "a", "" and
            // "b", while "a||||b" gives just "a" and "b". A null val throws.
            return val
                .Split(new[] { "||" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsOr(string val)
        {
            // This is an ordinal substring test, so "||" inside a quoted value also counts. It
            // throws on null.
            return val.Contains("||");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsAnd(string val)
        {
            return val.Contains("&&");
        }

        /// <summary>
        /// Разделить и взять каждый элемент по операции И.
        /// </summary>
        /// <param name="val">Значение</param>
        /// <returns>Список значений</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> And(string val)
        {
            // This works the same as Or: "x && y &&" yields "x" and "y", but a whitespace-only
            // segment between two && becomes an empty string.
            return val
                .Split(new[] { "&&" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double ToNumber(object a)
        {
            // Geometry objects count as the number 1, so a found point or reference behaves like a
            // count of one in arithmetic.
            if (a is Reference)
                return 1;
            if (a is XYZ)
                return 1;

            // The text form is parsed with the current culture, so the decimal separator depends
            // on the machine. Null turns into an empty string, which fails to parse, and every
            // failed parse yields 1 rather than 0.
            return double.TryParse($"{a}", out double num) ? num : 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValid(object a)
        {
            // The check compares the runtime type's simple name. A boxed double is true when it is
            // not zero, so NaN counts as true.
            if (a?.GetType().Name == nameof(Double))
                return (double)a != 0;
            if (a?.GetType().Name == nameof(Boolean))
                return (bool)a;
            if (a is Reference)
                return true;
            if (a is XYZ)
                return true;
            // Any other non-null value, a string included, is judged by its text through
            // IsToBoolean. Null is always false.
            if (!(a is null))
                return $"{a}".IsToBoolean();

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatNumber(double a)
        {
            // The current culture's format is used, so 1.5 becomes "1,5" on a machine whose
            // decimal separator is a comma. ToNumber reads it back under the same culture.
            return $"{a}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasValue(object a)
        {
            // Only these boxed types count. A numeric string such as "3", or a long or decimal,
            // returns false.
            return a is double || a is int || a is float || a is bool || a is XYZ || a is Reference;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> EvaluateList(object a, McCalculate.SubAtom b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Concatenate(object a, object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string EvaluateText(object a, McCalculate.SubAtom b)
        {
            return $"{a}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> EvaluateListWithArgument(object a, McCalculate.SubAtom b, object d)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string EvaluateValue(object a, McCalculate.SubAtom b)
        {
            return $"{a}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> ExecuteListWithArgument(object a, McCalculate.SubAtom b, object d)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ExecuteText(object a, McCalculate.SubAtom b)
        {
            XYZ point = a as XYZ;
            switch (point)
            {
                // A null or non-XYZ argument is returned as its text, and null becomes an empty
                // string.
                case null:
                    return $"{a}";
                default:
                    {
                        switch (b)
                        {
                            case SubAtom.ToDot:
                                // Each coordinate is rounded to two places and joined with dots.
                                // The "0.00" format uses the invariant culture's decimal separator,
                                // so (1.234, 2, 3) gives "1.23.2.00.3.00" on every machine.
                                return FormattableString.Invariant(
                                    $"{point.X.Round(2):0.00}.{point.Y.Round(2):0.00}.{point.Z.Round(2):0.00}");
                            case SubAtom.ToComma:
                                // The invariant culture keeps the decimal separator a dot, so the
                                // joining comma splits back into three numbers on every machine.
                                return FormattableString.Invariant(
                                    $"{point.X.Round(2):0.00},{point.Y.Round(2):0.00},{point.Z.Round(2):0.00}");
                            // Each coordinate is read as meters and converted to decimal feet
                            // before it is formatted with two decimals. For example, X = 1 becomes
                            // 3.2808 and is written as "3.28".
                            case SubAtom.ToRvt:
                                {
                                    var dValue = FormattableString.Invariant(
                                        $"{UnitUtils.Convert(point.X, DisplayUnitType.DUT_METERS, DisplayUnitType.DUT_DECIMAL_FEET).Round(2):0.00},{UnitUtils.Convert(point.Y, DisplayUnitType.DUT_METERS, DisplayUnitType.DUT_DECIMAL_FEET).Round(2):0.00},{UnitUtils.Convert(point.Z, DisplayUnitType.DUT_METERS, DisplayUnitType.DUT_DECIMAL_FEET).Round(2):0.00}");
                                    return $"{dValue}";
                                }
                            // This is the reverse of ToRvt: each coordinate is read as decimal
                            // feet and converted to meters. For example, X = 10 becomes 3.048 and
                            // is written as "3.05", with comma-joined parts as in ToComma.
                            case SubAtom.ToWin:
                                {
                                    var dValue = FormattableString.Invariant(
                                        $"{UnitUtils.Convert(point.X, DisplayUnitType.DUT_DECIMAL_FEET, DisplayUnitType.DUT_METERS).Round(2):0.00},{UnitUtils.Convert(point.Y, DisplayUnitType.DUT_DECIMAL_FEET, DisplayUnitType.DUT_METERS).Round(2):0.00},{UnitUtils.Convert(point.Z, DisplayUnitType.DUT_DECIMAL_FEET, DisplayUnitType.DUT_METERS).Round(2):0.00}");
                                    return $"{dValue}";
                                }
                            // Any other SubAtom leaves the point in its default text form, with no
                            // rounding or unit change.
                            default:
                                return $"{a}";
                        }

                    }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<ElementLink> FindLinks(object a, object b)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<ElementLink> CollectLinks(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<Face> CollectFaces(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<CurveLoop> CollectCurveLoops(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<Curve> CollectCurves(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<Reference> CollectReferences(object a)
        {
            // Only a Face yields anything: a one-item list holding its Reference. Every other
            // input, null included, gets an empty list, never null.
            if (a is Face face)
            {
                return new List<Reference> { face.Reference };
            }

            return new List<Reference>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<XYZ> CollectPoints(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<Solid> CollectSolids(object a)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> CollectStrings(object a)
        {
            return $"{a}" != nameof(ElementLink) ? null : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesList(object a, List<string> b, bool d)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsValue(object a, List<string> b)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsAllValues(object a, List<string> b)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConvertToText(object a)
        {
            // The text is first passed through CleanChar with the two bracket-and-newline strings,
            // and then parsed case-sensitively as a SubAtom name or number.
            if (Enum.TryParse($"{a}".CleanChar("(" + Environment.NewLine, ")" + Environment.NewLine), out SubAtom t))
            {
                // Round is the one member translated, into the format string "N0". Every other
                // parsed member comes back as its name, so "7" returns "Sum".
                return t switch { SubAtom.Round => "N0", _ => $"{t}" };
            }

            // When the parse fails, the original text is returned unchanged, not the cleaned text.
            return $"{a}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static TypeObject GetType(string str)
        {
            // The suffix tests are ordinal-insensitive to nothing beyond the current culture's
            // case-sensitive comparison, so "usolid" is not matched. A null str throws.
            if (str.EndsWith("Solid"))
                return TypeObject.Solid;
            if (str.EndsWith("Face"))
                return TypeObject.Face;
            // "CurveLoop" does not end in "Curve", so these two tests cannot both match, and
            // "UCurveLoop" maps to CurveLoop.
            if (str.EndsWith("CurveLoop"))
                return TypeObject.CurveLoop;
            if (str.EndsWith("Curve"))
                return TypeObject.Curve;
            if (str.EndsWith("XYZ"))
                return TypeObject.XYZ;
            if (str.EndsWith("Reference"))
                return TypeObject.Reference;

            // Any name without one of the six endings, such as "Wall", is treated as an Element.
            return TypeObject.Element;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostValue(Element el_this, string value, List<string> lst_post)
        {
            return null;
        }
    }
}
