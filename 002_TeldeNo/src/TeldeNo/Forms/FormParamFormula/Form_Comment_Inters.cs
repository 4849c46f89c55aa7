/*
 * Declares a license-gated display form with a picture box and a rich text box, exposing a public
 * bitmap field _Map and a string field _Info. The static constructor validates the license once,
 * and the instance constructor builds the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class Form_Comment_Inters : Form
    {
        public Bitmap _Map;
        public String _Info;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private RichTextBox richTextBox1;

        static Form_Comment_Inters()
        {
            // A failed validation raises LicenseException inside type initialization, so
            // constructing the form then throws TypeInitializationException.
            LicenseManager.Validate(typeof(Form_Comment_Inters));
        }

        public Form_Comment_Inters(string map)
        {
            InitializeComponent();
        }


        private void exitClick(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
           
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
