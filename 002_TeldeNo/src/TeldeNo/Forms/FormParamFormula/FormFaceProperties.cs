/*
 * Declares a face-properties form whose check boxes list area and face options, such as cumulative
 * area, material presence, added faces, area decrease and curve loop, and whose public
 * FacePropText field holds a text result. The static constructor performs the license check once
 * per type, and the instance constructor only builds the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class FormFaceProperties : Form
    {
        private IContainer components;
        public string FacePropText;
        private Button button1;
        private CheckBox CumulativeArea;

        private CheckBox HasMaterial;

        private CheckBox RightRerface2dMainFace;

        private CheckBox BelowModifyFace;

        private CheckBox AddFace;

        private CheckBox ZOnlyAreaElem;

        private CheckBox CumulativeArea2d;

        private CheckBox DecreaseArea;

        private CheckBox ExtInt;

        private CheckBox MvrhVerh;

        private CheckBox checkBox11;

        private CheckBox CurveLoop;

        static FormFaceProperties()
        {
            // Validate throws when no license is granted. Because this runs in the static
            // constructor, the failure is cached by the runtime, and every later use of the type
            // in the same domain fails the same way.
            LicenseManager.Validate(typeof(FormFaceProperties));
        }

        public FormFaceProperties()
        {
            InitializeComponent();
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void OnOptionChanged(object sender, EventArgs e)
        {
        }

        private void OnSelectionChanged(object sender, EventArgs e)
        {
        }

        private void OpenForm(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on explicit disposal. Base disposal always
            // follows.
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
