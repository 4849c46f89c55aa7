/*
 * Declares two licensed static classes of string helpers. Strings0 mostly holds extension methods
 * on strings and on string or int lists, and Strings mostly holds plain static formatters for
 * doubles, Revit UV and XYZ points and other values. Whatever the input, the string- and
 * list-returning members give back null, the bool checks give back true, the TryParse members set
 * their out value to zero and report success, and CompactWhitespaces(StringBuilder) leaves its
 * builder unchanged. Neither class calls the other, and each validates its own license in its
 * static constructor on first use.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Licensing4;

namespace Mc_Util
{
    /// <summary>
    /// Methods here with a this-parameter become extension calls in any code inside or importing
    /// namespace Mc_Util, so s.Ok() or lst.JoinList() compile to calls into this class.
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class Strings0
    {
        /// <summary>
        /// Every member in both classes carries NoInlining, so the JIT keeps each one as a separate
        /// call rather than copying its body into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> ToolTipModificator(string modificator) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GeometryElementToString(GeometryElement geomElem) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Dictionary<string, string> ToStringDictionary(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Ok(this string s) => default;

        /// <summary>
        /// s.FastCompactWhitespaces() binds to this method because the same-named string method in
        /// Strings has no this-parameter. Reaching that one needs the explicit form
        /// Strings.FastCompactWhitespaces(s).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FastCompactWhitespaces(this string s) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToErrorStatus(this string error) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertParamNameToVersion(this string name, Element el) => default;

        /// <summary>
        /// Char_Found_Latin and Char_Found_Rus both return true for every argument, null and empty
        /// strings included, so a branch on either one takes its true side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Char_Found_Latin(string ss) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Char_Found_Rus(string ss) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NoErrorSymbol(this string str) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToNameNoErrorSymbols(this string str) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ErrorSymbols() => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ErrorMcSymbols() => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ConvertDoubleToPrefix0(this string str) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToStringNoSpaceAndKavich(this string str) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToStringNoQuote(this string str) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToTrimChar(this string str, char search) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string TrimCharCore(object a, char b) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToDblCurrent(this string str_value) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToValueUT(this string input) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToValueUTDouble(this string input) => default;

        /// <summary>
        /// For any input, null and non-numeric text such as "abc" included, value is set to 0 and
        /// the method returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryParseDouble(this string input, out double value)
        {
            value = default;
            return true;
        }

        /// <summary>
        /// Same outcome as TryParseDouble: value 0 and a true result for every input.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryParseCurrent(this string input, out double value)
        {
            value = default;
            return true;
        }

        /// <summary>
        /// Integer counterpart: value 0 and true, whatever text comes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryParseInt(this string input, out int value)
        {
            value = default;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Join(this List<string> lst, string separator) => default;

        /// <summary>
        /// On a List&lt;string&gt; receiver, lst.JoinList() picks this overload over the
        /// IEnumerable&lt;string&gt; one, because the identity conversion beats the interface
        /// conversion. An array or a LINQ query result has no such match and goes to the
        /// IEnumerable version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JoinList(this List<string> lst) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JoinList(this IEnumerable<string> lst, string separator) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JoinList(this IEnumerable<string> lst) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string JoinSubList(this List<string> lst) => default;

        /// <summary>
        /// Element types keep the two Join overloads apart. A List&lt;int&gt; or an int[] matches
        /// only this one, since neither converts to List&lt;string&gt;, while a List&lt;string&gt;
        /// matches only the first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Join(this IList<int> lst, string separator) => default;

        /// <summary>
        /// Runs once, on the first call into Strings0. If the license is refused, it throws here,
        /// and the runtime then throws TypeInitializationException on every later call, so every
        /// method in the class stays unusable for the rest of the AppDomain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Strings0()
        {
            LicenseManager.Validate(typeof(Strings0));
        }
    }

    /// <summary>
    /// Carries its own provider attribute and its own check. Passing validation in Strings0 does
    /// not initialise this class, and a failure here leaves Strings0 usable.
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class Strings
    {
        #region Функции расширения

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FromReal(double a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string LstDblSumToString(IList<double> lst) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string StringPad(string str) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SearchStr(List<string> lststr, string separator) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string StringTrimSk(string str) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PrefixString0(string str, int count0) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostFixString0(string str, int count0) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostFixString0_DBL(string str, int count0) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostFixString01(string str, int count0) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PostFixDBL0(string str, char ch) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string RealString(double a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PointString(UV p) => default;

        /// <summary>
        /// Overloads resolve by the argument's static type: a UV picks the one above and an XYZ
        /// picks this one. A bare null matches both and does not compile unless it is cast, as in
        /// PointString((XYZ)null).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string PointString(XYZ p) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ReplaceChars(object a, char b, char d) => default;

        /// <summary>
        /// The Format* helpers are internal, so code outside this assembly cannot call them unless
        /// the assembly grants friend access.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatIntegerPlain(int a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatIntegerPadded(int a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatOrdinal(int a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatRealFixed(double a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatRealCompact(double a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatObjectText(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatObjectInvariant(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatObjectRounded(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatObjectQuoted(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatObjectTrimmed(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatPoints(IList<XYZ> a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatObjectValue(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatElementName(object a) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> FastCompactWhitespaces(List<string> lsts) => default;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FastCompactWhitespaces(string s) => default;

        /// <summary>
        /// s.CompactWhitespaces() reaches this overload. The StringBuilder version below is not an
        /// extension, so it must be called as Strings.CompactWhitespaces(sb).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string CompactWhitespaces(this string s) => default;

        /// <summary>
        /// Returns void, so any result would have to be written into sb itself; with this empty
        /// body, sb comes back exactly as it was passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CompactWhitespaces(StringBuilder sb)
        {
        }

        #endregion

        /// <summary>
        /// Same once-per-AppDomain check as in Strings0, but tied to typeof(Strings) and its own
        /// attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Strings()
        {
            LicenseManager.Validate(typeof(Strings));
        }
    }
}
