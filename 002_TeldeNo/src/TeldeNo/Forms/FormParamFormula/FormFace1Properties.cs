/*
 * Declares a face-properties form whose constructor turns the incoming face-type name into the
 * internal FaceNameType and sets the window caption and background. For wall and floor categories,
 * known wall-face names are renamed to their face counterparts and the warning look is applied.
 * Any other category always gets the warning look and keeps the name unchanged. The check boxes,
 * combo box and area-by-axes radio buttons hold the options.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace TeldeNo.Forms.FormParamFormula
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class FormFace1Properties : Form
    {
        /// <summary>
        /// Starts as the FaceType argument and is replaced only when the category is walls or
        /// floors and the name matches one of the nine recognized values.
        /// </summary>
        private string FaceNameType;
        private string FaceParameter;

        public string FacePropText;
        private IContainer components;
        private Button button1;
        private CheckBox chbox_area_face;

        private CheckBox chbox_deduction;

        private CheckBox chbox_final_value;

        private CheckBox chbox_intersection;

        private CheckBox chbox_ostatok_values;

        private CheckBox chbox_result_area;

        private CheckBox chbox_revit_face_area;

        private CheckBox chbox_summ_areas;

        private CheckBox chbox_throw_value;
        private ComboBox comboBox1;
        private RadioButton AreaByAxesVariant2D;
        private RadioButton AreaByAxes;
        private GroupBox groupBoxAreaByAxes;

        static FormFace1Properties()
        {
            LicenseManager.Validate(typeof(FormFace1Properties));
        }

        /// <summary>
        /// ElementBuiltInCategory is compared as a string against "OST_Walls" and "OST_Floors".
        /// These comparisons are ordinal and case-sensitive, so "ost_walls" falls into the else
        /// branch.
        /// </summary>
        public FormFace1Properties(string FaceType, string ElementBuiltInCategory)
        {
            InitializeComponent(); 

            // Assigned before the checks so that an unrecognized name is kept as given.
            FaceNameType = FaceType;

            // The nine checks below are separate ifs, not else-ifs, but FaceType can equal only
            // one literal, so at most one block runs. If none matches, the caption and background
            // keep their designer values and FaceNameType stays equal to FaceType.
            if (ElementBuiltInCategory == "OST_Walls" || ElementBuiltInCategory == "OST_Floors")
            {

                // Every matched block sets the same warning caption and LightYellow background.
                // Only the new FaceNameType differs.
                if (FaceType == "FormWall1Face")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    // This is the one mapping that does not follow the FormFace1 + suffix pattern:
                    // "FormWall1Face" becomes "FormFace1Properties", not "FormFace1Face".
                    FaceNameType = "FormFace1Properties";
                }

                if (FaceType == "FormWall1FaceBack")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    // Example: FaceType "FormWall1FaceBack" with "OST_Floors" gives
                    // "FormFace1FaceBack". The same FaceType with "OST_Roofs" goes to the else
                    // branch and stays "FormWall1FaceBack".
                    FaceNameType = "FormFace1FaceBack";
                }

                if (FaceType == "FormWall1FaceOut")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    FaceNameType = "FormFace1FaceOut";
                }

                if (FaceType == "FormWall1FaceIn")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    FaceNameType = "FormFace1FaceIn";
                }

                if (FaceType == "FormWall1FaceBot")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    // The remaining blocks swap the "FormWall1" prefix for "FormFace1" and keep
                    // the suffix, as in "FormWall1FaceBot" to "FormFace1FaceBot".
                    FaceNameType = "FormFace1FaceBot";
                }

                if (FaceType == "FormWall1FacePerp")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    FaceNameType = "FormFace1FacePerp";
                }

                if (FaceType == "FormWall1FacePerp2")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    FaceNameType = "FormFace1FacePerp2";
                }

                if (FaceType == "FormWall1FaceLeft")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    FaceNameType = "FormFace1FaceLeft";
                }

                if (FaceType == "FormWall1FaceRight")
                {
                    this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                    this.BackColor = System.Drawing.Color.LightYellow;

                    FaceNameType = "FormFace1FaceRight";
                }
            }
            else
            {
                // Outside walls and floors the warning look is always applied, whatever FaceType
                // is, and FaceNameType keeps the raw argument.
                this.Text = "ВНИМАНИЕ При сравнении результата с ИД используйте только для моделей стен и полов. Программа выберет только полы и стены если захотите, можно выбрать что хотите.";
                this.BackColor = System.Drawing.Color.LightYellow;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing from a finalizer skips the container and only calls base.Dispose.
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
