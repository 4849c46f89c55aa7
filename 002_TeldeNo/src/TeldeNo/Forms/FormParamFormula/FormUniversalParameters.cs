/*
 * Dialog for a parameter's name, comments, per-language texts and a formula, checked against the
 * license once per process before first use.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.Revit.ApplicationServices;

#pragma warning disable 1591

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public partial class FormUniversalParameters : Form
    {
        /// <summary>
        /// Holds a Revit LanguageType, public so callers can read or set it directly.
        /// </summary>
        public LanguageType _defaultLanguage;
        private List<string> list_Lang;
        /// <summary>
        /// Static, so one value is shared by every instance and stays set between dialogs for the
        /// life of the process.
        /// </summary>
        public static string _formula;

        public FormUniversalParameters(string name, string comments, string Multi, string Russian, string English_USA,
            string German, string French, string Czech, string Polish, string Hungarian, string Dutch, string Italian,
            string Spanish, string Japanese, string Korean, string Brazilian_Portuguese, string Chinese_Simplified,
            string Chinese_Traditional, string English_GB,
            string language1, string language2, string language3, string language4, string language5)
        {
            InitializeComponent();
        }

        static FormUniversalParameters()
        {
            // The license check runs first; if it throws, _formula is never reset and the form
            // can't be built.
            LicenseManager.Validate(typeof(FormUniversalParameters));
            _formula = "";
        }
    }
}
