/*
 * Four Windows Forms dialogs, each constructed with a Revit element, return a text result through
 * a public static _formula field that every constructor first resets to empty. UI_Mc_MessageBox
 * fills two combo boxes from '|'-separated strings and on confirm stores a "{label = ...,type
 * =...}" string. UI_Mc_TaskDialog shows its inputs in text boxes and stores a label/value string
 * either on confirm or as soon as one of its check boxes is ticked. UI_Explorer and UI_Web show a
 * fixed prefix joined to a path and return that text on confirm, while a second button in each
 * dialog stores an empty string and closes. Because _formula is static and reset by construction,
 * it must be read after the form closes and before another dialog of the same class is built.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Markup;
using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Mechanical;
using Microsoft.Win32;
using Newtonsoft.Json;
using RevitAPI = Autodesk.Revit.DB;
using RAO = Autodesk.Revit.Creation.Application;
using RCO = Autodesk.Revit.Creation.Document;
using View = Autodesk.Revit.DB.View;
using Parameter = Autodesk.Revit.DB.Parameter;

namespace TeldeNo.Forms.FormParamFormula.CreateProjectElement.UI_Dialogs
{
    public partial class UI_Mc_MessageBox : System.Windows.Forms.Form
    {
        private Autodesk.Revit.DB.Element elem;

        private static string param_guid = "";

        /// <summary>
        /// Result of the dialog. Being static, it is shared by every UI_Mc_MessageBox instance and
        /// keeps its value after the form is closed and disposed.
        /// </summary>
        public static string _formula = "";

        private IContainer components;

        private GroupBox groupBox;

        private RichTextBox richTextBox1;

        private ComboBox comboBox1;

        private Label label1;

        private Label label3;

        private ComboBox comboBox4;

        private Label label4;

        private Button button1;

        private Button button4;

        private Button button2;

        private Button button3;

        private RichTextBox richTextBox3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UI_Mc_MessageBox(Autodesk.Revit.DB.Element elem, string NamePar, string title, string comments, string type, string buttons)
        {
            // Clearing it first means that closing the form any way other than Button1_Click
            // leaves _formula empty rather than holding a result from an earlier dialog.
            _formula = "";

            this.elem = elem;

            // InitializeComponent creates the controls, so it must run before the assignments
            // below or they would hit null fields.
            this.InitializeComponent();

            // The whole type string is used, pipes included: type "Info|Warning" with title "Save"
            // gives the caption "Info|Warning - Save".
            this.Text = type + " - " + title;

            this.richTextBox1.Text = comments;

            // Split always returns at least one element, and "" gives a single empty item, so
            // SelectedIndex = 0 below always has an item to select; a null buttons string throws
            // here.
            string[] array = buttons.Split('|');

            string[] array2 = array;

            foreach (string item in array2)
            {
                this.comboBox1.Items.Add(item);
            }

            this.comboBox1.SelectedIndex = 0;

            // The same rule applies to type: "Info|Warning" adds two items, and index 0 selects
            // "Info".
            string[] array3 = type.Split('|');

            string[] array4 = array3;

            foreach (string item2 in array4)
            {
                this.comboBox4.Items.Add(item2);
            }

            this.comboBox4.SelectedIndex = 0;

            // Built after both selections are set, so it shows the first entry of each list; with
            // "OK" and "Info" it reads "Return String - >  {label = OK,type =Info}".
            this.richTextBox3.Text = "Return String - >  {label = "+ this.comboBox1.Text+ ",type =" + this.comboBox4.Text+ "}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button1_Click(object sender, EventArgs e)
        {
            // The same text as the preview without its prefix, read from the current combo box
            // text: "OK" and "Info" give "{label = OK,type =Info}".
            _formula = "{label = " + this.comboBox1.Text + ",type =" + this.comboBox4.Text + "}";

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button2_Click(object sender, EventArgs e)
        {
            // An empty result is stored, so nothing from the combo boxes is returned.
            _formula = "";

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboBox1_SelectedIndexChanged()
        {
            // Rebuilds the preview from the current text of both combo boxes, so it matches what
            // Button1_Click would store.
            this.richTextBox3.Text = "Return String - >  {label = " + this.comboBox1.Text + ",type =" + this.comboBox4.Text + "}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the preview when the type selection changes, using the same format as the
            // constructor.
            this.richTextBox3.Text = "Return String - >  {label = " + this.comboBox1.Text + ",type =" + this.comboBox4.Text + "}";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards with a null sender and null arguments, so Button4_Click must not rely on
            // either.
            this.Button4_Click(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void comboBox4_MouseMove(object sender, MouseEventArgs e)
        {
            this.Button4_Click(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Key events on comboBox1 take the same route as mouse moves, on both key-up and
            // key-down.
            this.Button4_Click(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ComboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            this.Button4_Click(null, null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components; disposing is false on the
            // finalizer path, where managed objects are left alone.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // The base call always runs, releasing the window handle and child controls.
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button4_Click(object sender, EventArgs e)
        {
            
        }
    }

    public partial class UI_Mc_TaskDialog : System.Windows.Forms.Form
    {
        private Autodesk.Revit.DB.Element elem;

        private static string param_guid = "";

        /// <summary>
        /// Static result shared by all task dialogs. It can be written both by Button1_Click and by
        /// the check box handlers while the form is still open.
        /// </summary>
        public static string _formula = "";

        private IContainer components;

        private CheckBox checkBox10;

        private CheckBox checkBox9;

        private CheckBox checkBox8;

        private CheckBox checkBox7;

        private CheckBox checkBox6;

        private CheckBox checkBox5;

        private RichTextBox richTextBox6;

        private RichTextBox richTextBox5;

        private RichTextBox richTextBox4;

        private RichTextBox richTextBox3;

        private RichTextBox richTextBox2;

        private RichTextBox richTextBoxTitle;

        private RichTextBox richTextBoxComments;

        private RichTextBox richTextBoxIcons;

        private RichTextBox richTextBoxbuttons;

        private RichTextBox richTextBoxCLinks;

        private RichTextBox richTextBoxFooter;

        private Button button1;

        private Button button2;

        private CheckBox checkBox11;

        private CheckBox checkBox12;

        private CheckBox checkBox13;

        private CheckBox checkBox14;

        private Button button3;

        private CheckBox checkBox15;

        private Button button4;

        private Button button5;

        private RichTextBox richTextxCloseIt;

        private RichTextBox richTextBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UI_Mc_TaskDialog(Autodesk.Revit.DB.Element elem, string NamePar, string title, string icon, string comments, string buttons, string commandlinks, string footer)
        {
            // Reset so a value from an earlier task dialog does not carry over if this one is
            // closed without any write.
            _formula = "";

            this.elem = elem;

            // Controls must exist before their Text is set below.
            this.InitializeComponent();

            // The title appears both as the window caption and in richTextBoxTitle.
            this.Text = title;

            this.richTextBoxTitle.Text = title;

            this.richTextBoxIcons.Text = icon;

            this.richTextBoxComments.Text = comments;

            this.richTextBoxbuttons.Text = buttons;

            this.richTextBoxCLinks.Text = commandlinks;

            // Numbers the command link segments from 1. Count()+1 is taken before each Add, so
            // keys run 1, 2, 3 and never collide, even when segments repeat.
            Dictionary<int, string> dictionary2 = new Dictionary<int, string>();

            string[] array3 = commandlinks.Split('|');

            string[] array4 = array3;

            foreach (string item2 in array4)
            {
                dictionary2.Add(dictionary2.Count() + 1, item2);
            }

            // With commandlinks "Open|Save" the dictionary is {1:"Open", 2:"Save"} and the text is
            // "1 # Open". Split yields at least one item, so First() has an entry to return, and
            // "" gives "1 # ".
            this.richTextxCloseIt.Text = dictionary2.Keys.First() + " # " + dictionary2.Values.First();

            this.richTextBoxFooter.Text = footer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button1_Click(object sender, EventArgs e)
        {
            // Each branch builds the same string from richTextBoxbuttons and richTextxCloseIt, so
            // which box is ticked decides only whether a value is written. checkBox5 is tested on
            // its own, and the rest form one else-if chain. If no box is checked, _formula keeps
            // its earlier value: empty from the constructor, or whatever a check box handler
            // stored.
            if (this.checkBox5.Checked)
            {
                // Buttons "Yes|No" with richTextxCloseIt "1 # Open" give {label ="Yes|No", value =
                // "1 # Open"}.
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            if (this.checkBox6.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox7.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox8.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox9.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox10.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox15.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox11.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox12.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox13.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            else if (this.checkBox14.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
            // Close runs whether or not any box was checked.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button2_Click(object sender, EventArgs e)
        {
            // This overwrites any value the check box handlers stored when a box was ticked, so
            // the result after this button is always empty.
            _formula = "";
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void IconNameChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Writes only when checkBox5 becomes checked. Unticking leaves the earlier value in
            // _formula, and the text boxes are read as they stand at that moment.
            if (this.checkBox5.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as above, reading checkBox6.
            if (this.checkBox6.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox7.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox2_CheckedChanged_1(object sender, EventArgs e)
        {
            // Same pattern, reading checkBox8.
            if (this.checkBox8.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox9_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.checkBox9.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox10.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox2_CheckedChanged_2(object sender, EventArgs e)
        {
            // Same pattern, reading checkBox11.
            if (this.checkBox11.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox12.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.checkBox13.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox1_CheckedChanged_2(object sender, EventArgs e)
        {
            // Same pattern, reading checkBox14.
            if (this.checkBox14.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBox16_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern, reading checkBox15, which is also in the else-if chain of
            // Button1_Click.
            if (this.checkBox15.Checked)
            {
                UI_Mc_TaskDialog._formula = "{label =\"" + this.richTextBoxbuttons.Text + "\", value = \"" + this.richTextxCloseIt.Text + "\"}";
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton4_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards mouse movement to the static UI_Mc_Container.action_gotoMessageBox, which
            // needs no reference to this form.
            UI_Mc_Container.action_gotoMessageBox();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radioButton5_MouseMove(object sender, MouseEventArgs e)
        {
            UI_Mc_Container.action_gotoMessageBox();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RadioButton5_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-up and key-down on the same control take the same route as mouse moves.
            UI_Mc_Container.action_gotoMessageBox();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RadioButton5_KeyDown(object sender, KeyEventArgs e)
        {
            UI_Mc_Container.action_gotoMessageBox();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components may be null, and it is disposed only on the explicit Dispose path.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The body is empty, so the button wired to this handler leaves _formula and the form
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button3_Click(object sender, EventArgs e)
        {

        }
    }

    public partial class UI_Explorer : System.Windows.Forms.Form
    {
        private Autodesk.Revit.DB.Element elem;

        /// <summary>
        /// Static result shared by every UI_Explorer; it holds the text box contents after
        /// Button1_Click, or empty otherwise.
        /// </summary>
        public static string _formula = "";

        private static string param_guid = "";

        private IContainer components;

        private Button button1;

        private Label label2;

        private ToolTip toolTip;

        private Button button4;

        private Button button2;

        private Button button3;

        private RichTextBox richTextBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UI_Explorer(Autodesk.Revit.DB.Element elem, string Namepar, string path)
        {
            // Reset so that closing the form without Button1_Click returns an empty string.
            _formula = "";

            this.elem = elem;

            // Controls must exist before richTextBox1 and label2 are filled below.
            this.InitializeComponent();

            // The path is appended straight after this fixed prefix, and no separator is inserted.
            // For example, path "\Docs" gives "TeldeNo\UI_Explorer\Docs".
            this.richTextBox1.Text = @"TeldeNo\UI_Explorer";

            this.richTextBox1.Text = this.richTextBox1.Text + path;

            // Namepar is only displayed and never becomes part of the result.
            this.label2.Text = Namepar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button1_Click(object sender, EventArgs e)
        {
            // Copies the text box contents at click time, which is the prefix plus path unless the
            // text was changed after construction.
            UI_Explorer._formula = this.richTextBox1.Text;

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button4_Click_1(object sender, EventArgs e)
        {
            // An empty result is stored before closing.
            _formula = "";

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Label10_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse movement over the label is forwarded to the static
            // UI_Mc_Container.action_gotoExplorer.
            UI_Mc_Container.action_gotoExplorer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void richTextBox1_MouseMove(object sender, MouseEventArgs e)
        {
            UI_Mc_Container.action_gotoExplorer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-up and key-down in the text box take the same route.
            UI_Mc_Container.action_gotoExplorer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            UI_Mc_Container.action_gotoExplorer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components may be null, and it is disposed only on the explicit Dispose path.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }

    public partial class UI_Web : System.Windows.Forms.Form
    {
        private Autodesk.Revit.DB.Element elem;

        private static string param_guid = "";

        /// <summary>
        /// Static result shared by every UI_Web; it holds the link text after Button1_Click, or
        /// empty otherwise.
        /// </summary>
        public static string _formula = "";

        private IContainer components;

        private Button button1;

        private Label label2;

        private ToolTip toolTip;

        private Button button4;

        private Button button2;

        private Button button3;

        private RichTextBox richTextBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public UI_Web(Autodesk.Revit.DB.Element elem, string Namepar, string path)
        {
            // Reset so that closing the form without Button1_Click returns an empty string.
            _formula = "";

            this.elem = elem;

            // Controls must exist before their text is set.
            this.InitializeComponent();

            // The link text is built the same way as the explorer path: a fixed prefix with the
            // path appended and no separator. For example, path "/home" gives
            // "TeldeNo\UI_Web/home".
            this.richTextBox1.Text = @"TeldeNo\UI_Web";

            this.richTextBox1.Text = this.richTextBox1.Text + path;

            // Namepar is only shown in label2 and never enters the result.
            this.label2.Text = Namepar;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button1_Click(object sender, EventArgs e)
        {
            // Returns the text box contents at click time, for example "TeldeNo\UI_Web/home" when
            // it is unchanged.
            UI_Web._formula = this.richTextBox1.Text;

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Button4_Click(object sender, EventArgs e)
        {
            // An empty result is stored before closing.
            _formula = "";

            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Label10_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse movement over the label is forwarded to the static
            // UI_Mc_Container.action_gotoWeb.
            UI_Mc_Container.action_gotoWeb();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void richTextBox1_MouseMove(object sender, MouseEventArgs e)
        {
            UI_Mc_Container.action_gotoWeb();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Key-up and key-down in the text box take the same route.
            UI_Mc_Container.action_gotoWeb();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RichTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            UI_Mc_Container.action_gotoWeb();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components may be null, and it is disposed only on the explicit Dispose path.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
