/*
 * Holds the result of a formula for an element: its value and formula kinds, a validity flag, the
 * result text and a list of element links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class McFormulaData
    {
        static McFormulaData()
        {
            // If Validate throws, the type initializer fails, and later uses of this class throw
            // TypeInitializationException.
            LicenseManager.Validate(typeof(McFormulaData));
        }

        /// <summary>
        /// These fields are readonly, so only a constructor can set the value and formula kinds.
        /// </summary>
        readonly ValueType vtype;
        public ValueType VType { get { return vtype; } }
        readonly FormulaType ftype;
        public FormulaType Type { get { return ftype; } }

        bool isValid = false;
        public bool IsValid { get { return isValid; } set { isValid = value; } }
        string value;
        public string Value { get { return value; } set { this.value = value; } }

        /// <summary>
        /// The getter returns this same list, so callers that add links change this object; the
        /// setter replaces the whole list.
        /// </summary>
        List<ElementLink> lst_link = new List<ElementLink>();
        public List<ElementLink> lst_elink { get { return lst_link; } set { lst_link = value; } }

     
        public McFormulaData(Element el_this, string formula)
        {

        }

    }
}
