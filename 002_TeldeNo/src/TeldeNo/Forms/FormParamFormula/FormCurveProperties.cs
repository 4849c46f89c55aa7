/*
 * Declares a form whose check boxes list curve properties, such as direction, origin, boundedness,
 * closure and start/end points, and whose public CurvePropText field holds a text result. The
 * static constructor runs a license check before the type can be used, and the constructor only
 * builds the controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;


namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class FormCurveProperties : Form
    {
        private IContainer components = null;
        public string CurvePropText;
        private Button button1;
        private CheckBox HasName;
        private CheckBox Direction;

        private CheckBox Origin;
        private CheckBox IsBound;
        private CheckBox IsUnbound;
        private CheckBox IsCyclic;
        private CheckBox IsClosed;
        private CheckBox IsReversed;
        private CheckBox GeometryCurve;
        private CheckBox start_end;

        static FormCurveProperties()
        {
            // If the provider refuses a license, the exception fires during type initialization,
            // so even the first constructor call fails with TypeInitializationException.
            LicenseManager.Validate(typeof(FormCurveProperties));
        }

        public FormCurveProperties()
        {
            InitializeComponent();
        }

        private void OpenForm(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when disposing is true, and base.Dispose always runs
            // afterwards.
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
