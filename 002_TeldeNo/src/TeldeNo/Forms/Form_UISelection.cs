/*
 * A WinForms form that keeps the element passed to its constructor and builds its controls in
 * code. Its static _RESULT_FORMULA is the text CreateFilterBy reads into its value box after the
 * multi-value filter dialog closes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Licensing4;

namespace TeldeNo.Forms;

[LicenseProvider(typeof(ActivationLicenseProvider))]
public class Form_UISelection : System.Windows.Forms.Form
{
     private Element element;
     /// <summary>
     /// Static, so one value is shared by all instances and outlives any single form.
     /// </summary>
     public static string _RESULT_FORMULA = "";
     private IContainer components = null;
     private ComboBox comboBox1;
     private CheckBox checkBox1;
     private ComboBox comboBox2;
     private RichTextBox richTextBox1;
     private Button button1;
     private Button button2;
     private Label label1;
     private Label label2;
     private GroupBox groupBox1;
     private Button button3;
     private Label label3;
     private RichTextBox richTextBox2;
     private Button button4;

     public Form_UISelection(Element elem, string parname, string formulaRep)
     {
          this.InitializeComponent();
          this.element = elem;
     }

     protected override void Dispose(bool disposing)
     {
          if (disposing && this.components != null)
               this.components.Dispose();
          base.Dispose(disposing);
     }

     /// <summary>
     /// Creates each control and adds it in declaration order between SuspendLayout and
     /// ResumeLayout(false), which defer layout until all are added without forcing an immediate
     /// layout pass.
     /// </summary>
     private void InitializeComponent()
     {
          this.comboBox1 = new ComboBox();
          this.checkBox1 = new CheckBox();
          this.comboBox2 = new ComboBox();
          this.richTextBox1 = new RichTextBox();
          this.button1 = new Button();
          this.button2 = new Button();
          this.label1 = new Label();
          this.label2 = new Label();
          this.groupBox1 = new GroupBox();
          this.button3 = new Button();
          this.label3 = new Label();
          this.richTextBox2 = new RichTextBox();
          this.button4 = new Button();
          this.SuspendLayout();
          this.Controls.Add(this.comboBox1);
          this.Controls.Add(this.checkBox1);
          this.Controls.Add(this.comboBox2);
          this.Controls.Add(this.richTextBox1);
          this.Controls.Add(this.button1);
          this.Controls.Add(this.button2);
          this.Controls.Add(this.label1);
          this.Controls.Add(this.label2);
          this.Controls.Add(this.groupBox1);
          this.Controls.Add(this.button3);
          this.Controls.Add(this.label3);
          this.Controls.Add(this.richTextBox2);
          this.Controls.Add(this.button4);
          this.Name = "Form_UISelection";
          this.ResumeLayout(false);
     }

     static Form_UISelection()
     {
          LicenseManager.Validate(typeof(Form_UISelection));
     }
}
