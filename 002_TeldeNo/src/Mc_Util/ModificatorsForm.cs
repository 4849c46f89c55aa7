using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;


namespace Mc_Util
{
    public partial class ModificatorsForm
    {
        public static Element _elem = null;
        public static List<string> _lst_params_inst = null;
        public static List<string> _lst_params_type = null;
        public static Element _elemOwner = null;
        public static String _Namepar = null;

        private static bool StringsAreSame(object first, object second)
        {


            return true;
        }

        /// <summary>
        /// Maps a numeric code string to one text operation on str; returns true and sets newpar
        /// only when the chosen operation succeeds, else newpar stays null.
        /// </summary>
        public static bool EditModificator(string str, string valueModificator, string _formula, out string newpar)
        {
            string    newPar;
            newpar = null;
            // Code "0" means no change, so it returns false before any operation runs.
            if (valueModificator == "0")
            {
                return false;
            }
            else
            {
                // The codes are tested one after another with no else between them, and the first
                // success returns, so each code string must stay unique.
                if (valueModificator == "1")
                {
                    // Codes 1 and 3 differ only in the flag passed to CompoundStrings: true for 1,
                    // false for 3.
                    if (CompoundStrings(str, _elem, out newPar, true))
                    {
                        newpar = newPar;
                        return true;
                    }

                }

                // Codes 2, 4, 15 and 16 all call DupStrings; 2 and 15 pass true as the first flag,
                // 4 and 16 pass false, and 15 and 16 set the second flag.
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

                    // Codes 7 and 8 act only when str matches the current parameter name with
                    // "_Multi_Conditions" appended, and only when a formula is given.
                    if (StringsAreSame(str, _Namepar + "_Multi_Conditions"))
                    {
                        if (_formula != null)
                        {
                            // Appends a '#'-separated tail to the formula; with formula "A" the
                            // result is "A#2#1#2#3#-1".
                            newpar = _formula + "#" + 2 + "#1#2#3#-1";
                            return true;
                        }

                    }
                }
                if (valueModificator == "8")
                    {

                        if (StringsAreSame(str, _Namepar + "_Multi_Conditions"))
                        {
                            if (_formula != null)
                            {
                                // With formula "A" the result is "A#1#;#-1".
                                newpar = _formula + "#" + 1 + "#;#-1";
                                return true;
                            }

                        }
                    }
                    if (valueModificator == "9")
                    {
                        if (RegeXString(str, _elem, out newPar))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                    if (valueModificator == "10")
                    {
                        // Code 10 passes "replace" to RegeXString; code 9 leaves that argument at
                        // its default.
                        if (RegeXString(str, _elem, out newPar, "replace"))
                        {
                            newpar = newPar;
                            return true;
                        }
                    }
                    if (valueModificator == "11")
                    {
                        // Codes 11 to 14 call CompoundDupStrings; 11 and 13 pass true as the first
                        // flag, and 13 and 14 also pass true as a second flag.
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


            // Reached for any code not listed and for any operation that fails.
            return false;
        }

        private static bool CompoundStrings(object value, object element, object context, out string result, bool first, bool unique)
        {
            result = null;

            return true;
        }

        private static bool DupStrings(object value, object element, object context, out string result, bool first)
        {
            result = null;
            return true;
        }
    }
}
