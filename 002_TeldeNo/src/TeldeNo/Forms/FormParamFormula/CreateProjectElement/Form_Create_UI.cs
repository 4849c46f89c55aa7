/*
 * Shows the text values of one named parameter of a Revit element and passes a formula string back
 * through a static field. The constructor stores the element and the parameter name before it
 * builds the controls. The Load handler then reads the element's parameters by that name into two
 * rich text boxes. Clicking apply copies label2's text into _formula and closes the form, so
 * callers read the result after the dialog returns. The other handlers only change opacity and
 * text selection.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Autodesk.Revit.DB;

namespace TeldeNo.Forms.FormParamFormula.CreateProjectElement
{
    public partial class Form_Create_UI : System.Windows.Forms.Form
    {
        public Form_Create_UI(Autodesk.Revit.DB.Element elem, string NamePar, string path, string props)
        {
            base.Load += this.Form_Create_UI_Load;
            this.element = elem;
            // The name is stored in a static field, so every instance reads the name given to the
            // most recently constructed dialog.
            Form_Create_UI.parameterName = NamePar;
            this.InitializeComponent();
        }

        private void Form_Create_UI_Load(object a, EventArgs b)
        {
            int num = 1;
            // With zero matches both text boxes keep their designer text, and the loop below does
            // not run.
            int count = this.element.GetParameters(Form_Create_UI.parameterName).Count;
            if (count > 0)
            {
                // richTextBoxValue gets only the first value. richTextBox2 starts with the same
                // value, and the loop adds the rest one per line, so values "a", "b", "c" give
                // "a\nb\nc".
                this.richTextBoxValue.Text = Convert.ToString(this.element.GetParameters(Form_Create_UI.parameterName)[0].AsString());
                this.richTextBox2.Text = Convert.ToString(this.element.GetParameters(Form_Create_UI.parameterName)[0].AsString());
            }
            this.label2.Visible = false;
            this.label9.Visible = false;
            this.btn8.Visible = true;
            // Starts at 1 because index 0 was already written above.
            while (num < count)
            {
                this.richTextBox2.AppendText(Environment.NewLine);
                this.richTextBox2.AppendText(Convert.ToString(this.element.GetParameters(Form_Create_UI.parameterName)[num].AsString()));
                num = checked(num + 1);
            }
            this.label1.Visible = false;
            this.labelHint.Visible = false;
        }

        /// <summary>
        /// Appends the value minus its first character in brackets: "abc" becomes "abc(bc)". An
        /// empty string makes Substring(1) throw ArgumentOutOfRangeException.
        /// </summary>
        private string AppendTailInBrackets(string Value)
        {
            checked
            {
                return Value + "(" + Value.Substring(1) + ")";
            }
        }

        /// <summary>
        /// Runs 25 passes because one Replace pass can leave new pairs behind. For example, "(//x"
        /// becomes "(/x" after the first pass, since "(/" is replaced before "//" is checked, and
        /// becomes "(x" after the second pass.
        /// </summary>
        private void NormalizeFormula()
        {
            for (int i = 0; i <= 24; i = checked(i + 1))
            {
                this.label2.Text = this.label2.Text.Replace("(/", "(");
                this.label2.Text = this.label2.Text.Replace("/)", ")");
                this.label2.Text = this.label2.Text.Replace("//", "/");
                this.label2.Text = this.label2.Text.Replace("*/", "*");
                this.label2.Text = this.label2.Text.Replace("/*", "*");
                this.label2.Text = this.label2.Text.Replace("+/", "+");
                this.label2.Text = this.label2.Text.Replace("/+", "+");
                this.label2.Text = this.label2.Text.Replace("-/", "-");
                this.label2.Text = this.label2.Text.Replace("/-", "-");
            }
        }

        private void ButtonApply_Click(object a, EventArgs b)
        {
            // The result comes from label2, not from the rich text boxes, and stays in the static
            // field until the next apply overwrites it.
            Form_Create_UI._formula = this.label2.Text;
            base.Close();
        }

        private void MakeOpaque(object a, MouseEventArgs b)
        {
            this.Opacity = 1.0;
        }

        private void MakeTranslucent(object a, MouseEventArgs b)
        {
            this.Opacity = 0.85;
        }

        private void KeyDownSelectAll(object a, KeyEventArgs b)
        {
            if (b.Control && b.KeyCode == Keys.A)
            {
                this.richTextBoxValue.SelectAll();
            }
        }

        private void KeyDownSelectAll2(object a, KeyEventArgs b)
        {
            if (b.Control && b.KeyCode == Keys.A)
            {
                this.richTextBoxValue.SelectAll();
            }
        }

        private void FadeOut1(object a, EventArgs b)
        {
            this.Opacity = 0.85;
        }

        private void FadeOut2(object a, EventArgs b)
        {
            this.Opacity = 0.85;
        }

        private void FadeOut3(object a, EventArgs b)
        {
            this.Opacity = 0.85;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Forwards to InitializeComponents. It must run before Load fires, because the Load
        /// handler uses the controls it creates.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.InitializeComponents();
        }

        private Element element;

        private static string parameterName = "";

        /// <summary>
        /// Public and static, so the caller can read the formula after the form has closed and been
        /// disposed.
        /// </summary>
        public static string _formula = "";

        private IContainer components;

        private Label labelCaption;

        private RichTextBox richTextBoxValue;

        private RichTextBox richTextBox2;

        private Label label1;

        private Label label2;

        private Label label9;

        private Button button1;

        private Button button5;

        private Button button2;

        private Button buttonPrimary;

        private ToolTip toolTip1;

        private RichTextBox richTextBox1;

        private Label labelHint;

        private Button btn8;
    }
}
