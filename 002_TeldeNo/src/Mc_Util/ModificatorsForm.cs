/*
 * Builds a new parameter value from a text according to a modifier code held as a string.
 * EditModificator is the single entry point and picks one helper per code. The helpers that read
 * Revit parameters take the element from the shared static _elem, so _elem must be set before the
 * call, and _Namepar must be set for codes 7 and 8. Those helpers collect parameter texts through
 * ParameterTexts, which reads the element or its type. The remaining helpers only reshape the
 * given text. Every helper reports success by returning a non-null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;


namespace Mc_Util
{
    public partial class ModificatorsForm
    {
        /// <summary>
        /// Element whose parameters codes 1–4 and 9–16 read. It is static, so one value is shared
        /// by all callers.
        /// </summary>
        public static Element _elem = null;
        public static List<string> _lst_params_inst = null;
        public static List<string> _lst_params_type = null;
        public static Element _elemOwner = null;
        /// <summary>
        /// Prefix that, followed by "_Multi_Conditions", forms the only str for which codes 7 and 8
        /// succeed. If it is null, that expected text is just "_Multi_Conditions".
        /// </summary>
        public static String _Namepar = null;

        /// <summary>
        /// Compares the ToString texts ordinally, so two nulls count as equal and a null never
        /// equals a non-null value.
        /// </summary>
        private static bool StringsAreSame(object first, object second)
        {
            return string.Equals(first?.ToString(), second?.ToString());
        }

        /// <summary>
        /// Codes 1, 2, 11, 13 and 15 read instance parameters, and 3, 4, 12, 14 and 16 read the
        /// same parameters from the type. Codes 1 and 3 join the texts with spaces, 2, 4, 15 and 16
        /// return them as a list, and 11–14 return name-text pairs. Codes 13–16 drop repeats. The
        /// method returns false with newpar null for "0", for codes outside 1–18, and whenever the
        /// chosen helper finds nothing.
        /// </summary>
        public static bool EditModificator(string str, string valueModificator, string _formula, out string newpar)
        {
            string    newPar;
            // Cleared first, so every false return leaves the caller holding null.
            newpar = null;
            if (valueModificator == "0")
            {
                return false;
            }
            else
            {
                if (valueModificator == "1")
                {
                    if (CompoundStrings(str, _elem, out newPar, true))
                    {
                        newpar = newPar;
                        return true;
                    }

                }

                if (valueModificator == "2")
                {
                    if (DupStrings(str, _elem, out newPar, true, false))
                    {
                        newpar = newPar;
                        return true;
                    }
                }
                if (valueModificator == "3")
                {
                    if (CompoundStrings(str, _elem, out newPar, false))
                    {
                        newpar = newPar;
                        return true;
                    }
                }
                if (valueModificator == "4")
                {
                    if (DupStrings(str, _elem, out newPar, false, false))
                    {
                        newpar = newPar;
                        return true;
                    }
                }
                // Codes 5, 6, 17 and 18 only change str itself and never touch _elem.
                if (valueModificator == "5")
                {
                    if (UCString(str, out newPar))
                    {
                        newpar = newPar;
                        return true;
                    }
                }
                if (valueModificator == "6")
                {
                    if (LCString(str, out newPar))
                    {
                        newpar = newPar;
                        return true;
                    }
                }
                if (valueModificator == "7")
                {

                    // Apart from this equality check, code 7 does not use str. For example,
                    // _formula "F" gives "F#2#1#2#3#-1", and a null _formula makes the call fail.
                    if (StringsAreSame(str, _Namepar + "_Multi_Conditions"))
                    {
                        if (_formula != null)
                        {
                            newpar = _formula + "#" + 2 + "#1#2#3#-1";
                            return true;
                        }

                    }
                }
                if (valueModificator == "8")
                    {

                        // Code 8 applies the same check as code 7 but yields "F#1#;#-1" for
                        // _formula "F".
                        if (StringsAreSame(str, _Namepar + "_Multi_Conditions"))
                        {
                            if (_formula != null)
                            {
                                newpar = _formula + "#" + 1 + "#;#-1";
                                return true;
                            }

                        }
                    }
                    if (valueModificator == "9")
                    {
                        // Codes 9 and 10 expect str to be a separator list holding a parameter and
                        // a pattern, plus a replacement for code 10.
                        if (RegeXString(str, _elem, out newPar))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                    if (valueModificator == "10")
                    {
                        if (RegeXString(str, _elem, out newPar, "replace"))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                    if (valueModificator == "11")
                    {
                        if (CompoundDupStrings(str, _elem, out newPar, true))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                    if (valueModificator == "12")
                    {
                        if (CompoundDupStrings(str, _elem, out newPar, false))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                    if (valueModificator == "13")
                    {
                        if (CompoundDupStrings(str, _elem, out newPar, true   , true))
                        {
                            newpar = newPar;
                            return true;
                        }

                    }
                    if (valueModificator == "14")
                    {
                        if (CompoundDupStrings(str, _elem, out newPar, false , true))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                    if (valueModificator == "15")
                    {
                        if (DupStrings(str, _elem, out newPar, true, true))
                        {
                            newpar = newPar;
                            return true;
                        }

                    }
                    if (valueModificator == "16")
                    {
                        if (DupStrings(str, _elem, out newPar, false, true))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                if (valueModificator == "17")
                {
                    if (TrimStr(str, out newPar))
                    {
                        newpar = newPar;
                        return true;
                    }
                }
                if (valueModificator == "18")
                {
                    if (NormalizeStr(str, out newPar))
                    {
                        newpar = newPar;
                        return true;
                    }
                }
            }


            // Reached for unknown codes and for any known code whose helper produced no text.
            return false;
        }

        /// <summary>
        /// The text of each parameter named in value (names separated by Constant.separator_list)
        /// on the element itself (instance) or on its type; names the element lacks are skipped.
        /// </summary>
        private static List<string> ParameterTexts(object value, object element, bool instance, bool unique)
        {
            List<string> texts = new List<string>();
            Element elem = element as Element;
            if (value == null || elem == null)
                return texts;
            // For type parameters the lookup moves to the element's type. If that type cannot be
            // fetched, elem becomes null and every name is skipped.
            if (!instance)
                elem = elem.Document?.GetElement(elem.GetTypeId());
            foreach (string name in value.ToString().Split(Constant.separator_list))
            {
                Parameter p = elem?.LookupParameter(name.Trim());
                // String parameters give their raw text, and other storage types give the
                // unit-formatted display text. A null text, such as from an unset parameter, is
                // skipped.
                string text = p == null ? null : (p.StorageType == StorageType.String ? p.AsString() : p.AsValueString());
                // With unique, a repeated text keeps only its first occurrence, so texts "A", "B",
                // "A" become "A", "B". Otherwise the texts follow the order of the names.
                if (text != null && !(unique && texts.Contains(text)))
                    texts.Add(text);
            }
            return texts;
        }

        /// <summary>
        /// Joins the texts of the named parameters into one text, separated by spaces.
        /// </summary>
        private static bool CompoundStrings(object value, object element, out string result, bool instance, bool unique = false)
        {
            List<string> texts = ParameterTexts(value, element, instance, unique);
            // Texts "200" and "Wall" give "200 Wall". When no text is found, the result is null
            // and the method returns false.
            result = texts.Count > 0 ? string.Join(" ", texts) : null;
            return result != null;
        }

        /// <summary>
        /// Keeps the texts of the named parameters as a list (Constant.separator_list).
        /// </summary>
        private static bool DupStrings(object value, object element, out string result, bool instance, bool unique)
        {
            List<string> texts = ParameterTexts(value, element, instance, unique);
            // Collects the same texts as CompoundStrings and differs only in the joiner, so the
            // result can be split again on the same separator.
            result = texts.Count > 0 ? string.Join(Constant.separator_list.ToString(), texts) : null;
            return result != null;
        }

        /// <summary>
        /// A list (Constant.separator_list) of "name text" pairs for the named parameters.
        /// </summary>
        private static bool CompoundDupStrings(string value, Element element, out string result, bool instance, bool unique = false)
        {
            List<string> pairs = new List<string>();
            foreach (string name in (value ?? "").Split(Constant.separator_list))
                if (CompoundStrings(name, element, out string text, instance))
                    pairs.Add(name.Trim() + " " + text);
            // Distinct removes only identical whole pairs, so pairs coming from a repeated name
            // collapse to one.
            if (unique)
                pairs = pairs.Distinct().ToList();
            result = pairs.Count > 0 ? string.Join(Constant.separator_list.ToString(), pairs) : null;
            return result != null;
        }

        /// <summary>
        /// value is "parameter•pattern" (match: the first match in the parameter's text) or
        /// "parameter•pattern•replacement" with mode "replace".
        /// </summary>
        private static bool RegeXString(string value, Element element, out string result, string mode = "match")
        {
            result = null;
            string[] parts = (value ?? "").Split(Constant.separator_list);
            // Needs at least a parameter and a pattern. The parameter is tried on the instance
            // first, and on the type only if the instance yields nothing. Because the value is
            // split on the separator, neither the pattern nor the replacement can contain that
            // separator.
            if (parts.Length < 2 || !CompoundStrings(parts[0], element, out string text, true) && !CompoundStrings(parts[0], element, out text, false))
                return false;
            if (mode == "replace")
                result = Regex.Replace(text, parts[1], parts.Length > 2 ? parts[2] : "");
            else
            {
                Match match = Regex.Match(text, parts[1]);
                // Only the first match is kept. A pattern that matches empty text yields "" and
                // still counts as success.
                result = match.Success ? match.Value : null;
            }
            return result != null;
        }

        private static bool UCString(string value, out string result)
        {
            // ToUpper follows the current culture's casing rules, and a null input fails.
            result = value?.ToUpper();
            return result != null;
        }

        private static bool LCString(string value, out string result)
        {
            // ToLower also follows the current culture, and a null input fails.
            result = value?.ToLower();
            return result != null;
        }

        private static bool TrimStr(string value, out string result)
        {
            // Only leading and trailing white space is removed. A text of only spaces becomes ""
            // and still succeeds.
            result = value?.Trim();
            return result != null;
        }

        /// <summary>
        /// Trims and turns every run of white space into one space.
        /// </summary>
        private static bool NormalizeStr(string value, out string result)
        {
            // For example, "  a \t b  " becomes "a b".
            result = value == null ? null : Regex.Replace(value.Trim(), @"\s+", " ");
            return result != null;
        }
    }
}
