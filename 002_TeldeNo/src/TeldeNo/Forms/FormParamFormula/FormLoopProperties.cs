/*
 * Declares a curve-loop properties form whose check boxes cover loop length, perimeter area in 3D
 * and 2D, slant width and height, and crossing-point variants. Its public CurveLoopPropText field
 * holds a text result. Construction first passes the static license check, then builds the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class FormLoopProperties : Form
    {
        private IContainer components = null;
        public string CurveLoopPropText;
        private Button button1;
        private CheckBox SLoopLength;
        private CheckBox LoopLength;

        private CheckBox IsModified;
        private CheckBox AreaPerimeter;
        private CheckBox AreaPerimeter2D;

        private CheckBox WidthSlant;

        private CheckBox HeightSlant;

        private CheckBox outCross;

        private CheckBox CrossPoints;

        private CheckBox widthslant2d;

        private CheckBox outCross2d;

        private CheckBox perpcross2d;
        private CheckBox CloneCrossPoint2d;

        static FormLoopProperties()
        {
            // A refused license raises LicenseException here, surfacing as
            // TypeInitializationException, so neither this form nor any of its static members can
            // be used.
            LicenseManager.Validate(typeof(FormLoopProperties));
        }

        public FormLoopProperties()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void OpenForm(object sender, EventArgs e)
        {
        }

        private void OpenFormWall(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true. The base Form
            // cleanup always runs.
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
