/*
 * Declares a license-gated information form built from text boxes, seven labels and a button,
 * whose constructor takes five strings describing information, a modifier and start and end
 * values. The static constructor must pass the license check before any instance is built.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class Form_Info_Modificators : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button button1;
        private Label label7;

        static Form_Info_Modificators()
        {
            // LicenseManager.Validate throws LicenseException when no license is granted. From a
            // static constructor, the runtime rethrows it as TypeInitializationException on every
            // attempt to use the type.
            LicenseManager.Validate(typeof(Form_Info_Modificators));
        }

        public Form_Info_Modificators(string str_info, string str_info2, string str_modificator, string str_start, string str_end)
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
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
