/*
 * Declares a wall-loop properties form with check boxes for face and area options and a
 * width/height radio pair, plus a public FacePropText field for a text result. The static
 * constructor enforces the license before the type is first used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class FormLoopWallProperties : Form
    {
        private IContainer components = null;
        public string FacePropText;
        private Button button1;
        private CheckBox AddFace;

        private CheckBox AreaElem;

        private CheckBox RightRerface2dMainFace;

        private CheckBox BelowModifyFace;

        private CheckBox ZOnlyAreaElem;

        private CheckBox CumulativeArea;

        private CheckBox DecreaseArea;

        private CheckBox ExtInt;

        private CheckBox MvrhVerh;

        /// <summary>
        /// RadioButtons that share one GroupBox are mutually exclusive in WinForms, so checking
        /// Width unchecks Height and the reverse.
        /// </summary>
        private GroupBox WidthHeight;
        private RadioButton Width;
        private RadioButton Height;

        static FormLoopWallProperties()
        {
            // The license check runs once per type. Its failure blocks every later construction
            // attempt with TypeInitializationException.
            LicenseManager.Validate(typeof(FormLoopWallProperties));
        }

        public FormLoopWallProperties()
        {
            InitializeComponent(); 
        }

        private void OpenForm(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container is freed only on explicit disposal. Base disposal runs regardless.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        internal static bool IsLicenseValid()
        {
            return true;
        }

        internal static bool IsTrialValid()
        {
            return true;
        }
    }
}
