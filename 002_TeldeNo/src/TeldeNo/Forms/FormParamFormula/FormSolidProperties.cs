/*
 * Declares a solid-properties form whose check boxes cover volume, model form in 3D and 2D, cross
 * dimension, side cross-section, length, width and curve loop, with a public SolidPropText field
 * for a text result. A static license check must pass before the constructor builds the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class FormSolidProperties : Form
    {
        private IContainer components = null;
        public string SolidPropText;
        private Button button1;
        private CheckBox Volume;

        private CheckBox FormModel;

        private CheckBox FormModel2D;

        private CheckBox Crossdimension;

        private CheckBox SideCrossSection;

        private CheckBox Lengt;

        private CheckBox Width;

        private CheckBox CurveLoop;

        private CheckBox checkBox9;

        static FormSolidProperties()
        {
            // LicenseManager.Validate throws when the provider refuses a license. The static
            // constructor turns this into TypeInitializationException for every use of the type.
            LicenseManager.Validate(typeof(FormSolidProperties));
        }

        public FormSolidProperties()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void OpenForm(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true. base.Dispose always follows.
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
