/*
 * A Windows Forms dialog of language rows, each made of a check box, a read-only text box and a
 * small browse button. Ticking a check box that has a CheckedChanged handler stores a code for
 * that language in Properties.Settings.Default.Language and sets the matching LanguageType on
 * ClsParallel.ClsR_ProjSettings_Svc. It then saves the settings at once, so the choice does not
 * wait for OK. Browse buttons hand their row's text, when not empty, to ClsParallel.OpenInNewEdge.
 * The text boxes are public, so the code that creates the form can fill them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Autodesk.Revit.ApplicationServices;

namespace TeldeNo.Forms.McUApp
{
    public class UP_LanguageNames : Form
    {
        public LanguageType _defaultLanguage;

        public string _formula;

        public List<string> _lst_props;

        private IContainer components;

        /// <summary>
        /// The cb_, tb_ and but_browse_ fields come in per-language sets that InitializeComponent
        /// places side by side. English_GB has a check box and a button but no tb_ box.
        /// </summary>
        private CheckBox cb_Russian;

        private CheckBox cb_English_USA;

        private CheckBox cb_German;

        private CheckBox cb_French;

        private CheckBox cb_Czech;

        private CheckBox cb_Polish;

        private CheckBox cb_Hungarian;

        private CheckBox cb_Dutch;

        private CheckBox cb_Japanese;

        private CheckBox cb_Italian;

        private CheckBox cb_Korean;

        private CheckBox cb_Brazilian_Portuguese;

        private CheckBox cb_Chinese_Simplified;

        private CheckBox cb_Chinese_Traditional;

        private CheckBox cb_Spanish;

        private CheckBox cb_English_GB;

        private Button button1;

        private GroupBox groupBoxLanguages;

        /// <summary>
        /// textBoxM is the only text box here the user can type into. The tb_ boxes are ReadOnly,
        /// so their contents can only come from code that sets these public fields.
        /// </summary>
        public TextBox textBoxM;

        public TextBox tb_Russian;

        public TextBox tb_English_USA;

        public TextBox tb_German;

        public TextBox tb_French;

        public TextBox tb_Czech;

        public TextBox tb_Polish;

        public TextBox tb_Hungarian;

        public TextBox tb_Dutch;

        public TextBox tb_Italian;

        public TextBox tb_Spanish;

        public TextBox tb_Japanese;

        public TextBox tb_Korean;

        public TextBox tb_Brazilian_Portuguese;

        public TextBox tb_Chinese_Simplified;

        public TextBox tb_Chinese_Traditional;

        private Button but_browse_Russian;

        private Button but_browse_English_USA;

        private Button but_browse_German;

        private Button but_browse_French;

        private Button but_browse_Czech;

        private Button but_browse_Polish;

        private Button but_browse_Hungarian;

        private Button but_browse_Dutch;

        private Button but_browse_Italian;

        private Button but_browse_Spanish;

        private Button but_browse_Japanese;

        private Button but_browse_Korean;

        private Button but_browse_Brazilian_Portuguese;

        private Button but_browse_Chinese_Simplified;

        private Button but_browse_Chinese_Traditional;

        private Button but_browse_English_GB;

        /// <summary>
        /// Only builds the controls. Afterwards cb_Russian is the only ticked check box, and every
        /// text box is empty.
        /// </summary>
        public UP_LanguageNames(
            string name,
            string Multi,
            string Russian,
            string English_USA,
            string German,
            string French,
            string Czech,
            string Polish,
            string Hungarian,
            string Dutch,
            string Italian,
            string Spanish,
            string Japanese,
            string Korean,
            string Brazilian_Portuguese,
            string Chinese_Simplified,
            string Chinese_Traditional,
            string English_GB,
            string language1,
            string language2,
            string language3,
            string language4,
            string language5
        )
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DialogResult makes a ShowDialog caller receive OK; Close then ends the form.
        /// </summary>
        private void buttonOK_Click(object a, EventArgs b)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel does not undo a language change, because the SetLanguage handlers have already
        /// saved it to the settings.
        /// </summary>
        private void buttonCancel_Click(object a, EventArgs b)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Wired to cb_German.CheckedChanged, which fires on both tick and untick. Forcing Checked
        /// back to true means the box cannot stay cleared. An untick raises CheckedChanged again
        /// from here, the nested call finds the box already ticked and saves, then this call saves
        /// again, so the choice is written twice. A tick saves once. Other boxes are not cleared,
        /// so when several are ticked, the last handler to run decides the stored language.
        /// </summary>
        private void SetLanguageGerman(object a, EventArgs b)
        {
            cb_German.Checked = true;
            // The string code stored for German. The handlers write "1" to "15" in the order they
            // appear here, from German through English_GB.
            Properties.Settings.Default.Language = 1.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.German;
            // Persists the user setting immediately, before the dialog closes.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Spanish stores "2" and LanguageType.Spanish, with the same tick-forcing and saving as
        /// SetLanguageGerman.
        /// </summary>
        private void SetLanguageSpanish(object a, EventArgs b)
        {
            cb_Spanish.Checked = true;
            Properties.Settings.Default.Language = 2.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Spanish;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// French stores "3" and LanguageType.French.
        /// </summary>
        private void SetLanguageFrench(object a, EventArgs b)
        {
            cb_French.Checked = true;
            Properties.Settings.Default.Language = 3.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.French;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Italian stores "4" and LanguageType.Italian.
        /// </summary>
        private void SetLanguageItalian(object a, EventArgs b)
        {
            cb_Italian.Checked = true;
            Properties.Settings.Default.Language = 4.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Italian;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Dutch stores "5" and LanguageType.Dutch.
        /// </summary>
        private void SetLanguageDutch(object a, EventArgs b)
        {
            cb_Dutch.Checked = true;
            Properties.Settings.Default.Language = 5.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Dutch;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Simplified Chinese stores "6" and LanguageType.Chinese_Simplified.
        /// </summary>
        private void SetLanguageChineseSimplified(object a, EventArgs b)
        {
            cb_Chinese_Simplified.Checked = true;
            Properties.Settings.Default.Language = 6.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Chinese_Simplified;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Traditional Chinese stores "7" and LanguageType.Chinese_Traditional.
        /// </summary>
        private void SetLanguageChineseTraditional(object a, EventArgs b)
        {
            cb_Chinese_Traditional.Checked = true;
            Properties.Settings.Default.Language = 7.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Chinese_Traditional;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Japanese stores "8" and LanguageType.Japanese.
        /// </summary>
        private void SetLanguageJapanese(object a, EventArgs b)
        {
            cb_Japanese.Checked = true;
            Properties.Settings.Default.Language = 8.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Japanese;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Korean stores "9" and LanguageType.Korean.
        /// </summary>
        private void SetLanguageKorean(object a, EventArgs b)
        {
            cb_Korean.Checked = true;
            Properties.Settings.Default.Language = 9.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Korean;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Russian stores "10" and LanguageType.Russian. Because this handler is attached only
        /// after cb_Russian starts ticked, opening the form does not run it.
        /// </summary>
        private void SetLanguageRussian(object a, EventArgs b)
        {
            cb_Russian.Checked = true;
            Properties.Settings.Default.Language = 10.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Russian;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Czech stores "11" and LanguageType.Czech.
        /// </summary>
        private void SetLanguageCzech(object a, EventArgs b)
        {
            cb_Czech.Checked = true;
            Properties.Settings.Default.Language = 11.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Czech;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Polish stores "12" and LanguageType.Polish.
        /// </summary>
        private void SetLanguagePolish(object a, EventArgs b)
        {
            cb_Polish.Checked = true;
            Properties.Settings.Default.Language = 12.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Polish;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Hungarian stores "13" and LanguageType.Hungarian.
        /// </summary>
        private void SetLanguageHungarian(object a, EventArgs b)
        {
            cb_Hungarian.Checked = true;
            Properties.Settings.Default.Language = 13.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Hungarian;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Brazilian Portuguese stores "14" and LanguageType.Brazilian_Portuguese.
        /// </summary>
        private void SetLanguageBrazilianPortuguese(object a, EventArgs b)
        {
            cb_Brazilian_Portuguese.Checked = true;
            Properties.Settings.Default.Language = 14.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.Brazilian_Portuguese;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// British English stores "15" and LanguageType.English_GB.
        /// </summary>
        private void SetLanguageEnglishGB(object a, EventArgs b)
        {
            cb_English_GB.Checked = true;
            Properties.Settings.Default.Language = 15.ToString();
            B_ProjSettings clsR_ProjSettings_Svc = McUApp.ClsParallel.ClsR_ProjSettings_Svc;
            B_ProjSettings bPSettings = clsR_ProjSettings_Svc;
            bPSettings.LanguageKey = LanguageType.English_GB;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Does nothing for an empty box; otherwise the text is passed to ClsParallel.OpenInNewEdge
        /// as it stands, untrimmed, so whitespace-only text is still sent.
        /// </summary>
        private void but_browse_English_USA_Click(object a, EventArgs b)
        {
            if (tb_English_USA.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_English_USA.Text);
            }
        }

        /// <summary>
        /// The same empty-text guard, applied to the German box.
        /// </summary>
        private void but_browse_German_Click(object a, EventArgs b)
        {
            if (tb_German.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_German.Text);
            }
        }

        private void but_browse_French_Click(object a, EventArgs b)
        {
            if (tb_French.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_French.Text);
            }
        }

        private void but_browse_Czech_Click(object a, EventArgs b)
        {
            if (tb_Czech.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Czech.Text);
            }
        }

        private void but_browse_Polish_Click(object a, EventArgs b)
        {
            if (tb_Polish.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Polish.Text);
            }
        }

        /// <summary>
        /// The same guard for the Hungarian row, whose button is captioned "..." rather than
        /// "Browse".
        /// </summary>
        private void but_browse_Hungarian_Click(object a, EventArgs b)
        {
            if (tb_Hungarian.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Hungarian.Text);
            }
        }

        private void but_browse_Dutch_Click(object a, EventArgs b)
        {
            if (tb_Dutch.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Dutch.Text);
            }
        }

        private void but_browse_Italian_Click(object a, EventArgs b)
        {
            if (tb_Italian.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Italian.Text);
            }
        }

        private void but_browse_Spanish_Click(object a, EventArgs b)
        {
            if (tb_Spanish.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Spanish.Text);
            }
        }

        /// <summary>
        /// The same guard for the Russian box.
        /// </summary>
        private void but_browse_Russian_Click(object a, EventArgs b)
        {
            if (tb_Russian.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Russian.Text);
            }
        }

        private void but_browse_Japanese_Click(object a, EventArgs b)
        {
            if (tb_Japanese.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Japanese.Text);
            }
        }

        private void but_browse_Korean_Click(object a, EventArgs b)
        {
            if (tb_Korean.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Korean.Text);
            }
        }

        private void but_browse_Brazilian_Portuguese_Click(object a, EventArgs b)
        {
            if (tb_Brazilian_Portuguese.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Brazilian_Portuguese.Text);
            }
        }

        private void but_browse_Chinese_Simplified_Click(object a, EventArgs b)
        {
            if (tb_Chinese_Simplified.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Chinese_Simplified.Text);
            }
        }

        private void but_browse_Chinese_Traditional_Click(object a, EventArgs b)
        {
            if (tb_Chinese_Traditional.Text != "")
            {
                ClsParallel.OpenInNewEdge(tb_Chinese_Traditional.Text);
            }
        }

        /// <summary>
        /// The same guard for textBoxM, whose text, unlike the tb_ boxes, may have been typed by
        /// the user.
        /// </summary>
        private void but_browse_M_Click(object a, EventArgs b)
        {
            if (textBoxM.Text != "")
            {
                ClsParallel.OpenInNewEdge(textBoxM.Text);
            }
        }

        /// <summary>
        /// Releases the components container only on explicit disposal, not from a finalizer, and
        /// only when one exists; base.Dispose then disposes the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and sets its properties between SuspendLayout and ResumeLayout, so
        /// layout runs once at the end. Handlers are attached only after the properties are set,
        /// which is why cb_Russian's initial Checked = true saves nothing. The per-language
        /// controls all go into groupBoxLanguages. The form is fixed-size and centred, has no
        /// minimize or maximize box, and takes its icon from the "$this.Icon" resource.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UP_LanguageNames));
            cb_Russian = new CheckBox();
            cb_English_USA = new CheckBox();
            cb_German = new CheckBox();
            cb_French = new CheckBox();
            cb_Czech = new CheckBox();
            cb_Polish = new CheckBox();
            cb_Hungarian = new CheckBox();
            cb_Dutch = new CheckBox();
            cb_Japanese = new CheckBox();
            cb_Italian = new CheckBox();
            cb_Korean = new CheckBox();
            cb_Brazilian_Portuguese = new CheckBox();
            cb_Chinese_Simplified = new CheckBox();
            cb_Chinese_Traditional = new CheckBox();
            cb_Spanish = new CheckBox();
            cb_English_GB = new CheckBox();
            button1 = new Button();
            but_browse_Russian = new Button();
            but_browse_English_USA = new Button();
            but_browse_German = new Button();
            but_browse_French = new Button();
            but_browse_Czech = new Button();
            but_browse_Polish = new Button();
            but_browse_Hungarian = new Button();
            but_browse_Dutch = new Button();
            but_browse_Italian = new Button();
            but_browse_Spanish = new Button();
            but_browse_Japanese = new Button();
            but_browse_Korean = new Button();
            but_browse_Brazilian_Portuguese = new Button();
            but_browse_Chinese_Simplified = new Button();
            but_browse_Chinese_Traditional = new Button();
            but_browse_English_GB = new Button();
            groupBoxLanguages = new GroupBox();
            textBoxM = new TextBox();
            tb_Russian = new TextBox();
            tb_English_USA = new TextBox();
            tb_German = new TextBox();
            tb_French = new TextBox();
            tb_Czech = new TextBox();
            tb_Polish = new TextBox();
            tb_Hungarian = new TextBox();
            tb_Dutch = new TextBox();
            tb_Italian = new TextBox();
            tb_Spanish = new TextBox();
            tb_Japanese = new TextBox();
            tb_Korean = new TextBox();
            tb_Brazilian_Portuguese = new TextBox();
            tb_Chinese_Simplified = new TextBox();
            tb_Chinese_Traditional = new TextBox();
            groupBoxLanguages.SuspendLayout();
            SuspendLayout();
            cb_Russian.AutoSize = true;
            cb_Russian.Checked = true;
            cb_Russian.CheckState = CheckState.Checked;
            cb_Russian.Location = new Point(23, 46);
            cb_Russian.Name = "cb_Russian";
            cb_Russian.Size = new Size(120, 17);
            cb_Russian.TabIndex = 0;
            cb_Russian.Text = "МСУ по КР";
            cb_Russian.UseVisualStyleBackColor = true;
            cb_English_USA.AutoSize = true;
            cb_English_USA.Location = new Point(23, 70);
            cb_English_USA.Name = "cb_English_USA";
            cb_English_USA.Size = new Size(160, 17);
            cb_English_USA.TabIndex = 1;
            cb_English_USA.Text = "Names For All For America";
            cb_English_USA.UseVisualStyleBackColor = true;
            cb_German.AutoSize = true;
            cb_German.Location = new Point(23, 93);
            cb_German.Name = "cb_German";
            cb_German.Size = new Size(57, 17);
            cb_German.TabIndex = 2;
            cb_German.Text = "Deutsch";
            cb_German.UseVisualStyleBackColor = true;
            cb_French.AutoSize = true;
            cb_French.Location = new Point(23, 117);
            cb_French.Name = "cb_French";
            cb_French.Size = new Size(91, 17);
            cb_French.TabIndex = 3;
            cb_French.Text = "Français";
            cb_French.UseVisualStyleBackColor = true;
            cb_Czech.AutoSize = true;
            cb_Czech.Location = new Point(23, 140);
            cb_Czech.Name = "cb_Czech";
            cb_Czech.Size = new Size(79, 17);
            cb_Czech.TabIndex = 4;
            cb_Czech.Text = "Česká ver.";
            cb_Czech.UseVisualStyleBackColor = true;
            cb_Polish.AutoSize = true;
            cb_Polish.Location = new Point(23, 164);
            cb_Polish.Name = "cb_Polish";
            cb_Polish.Size = new Size(100, 17);
            cb_Polish.TabIndex = 5;
            cb_Polish.Text = "Polska wers.";
            cb_Polish.UseVisualStyleBackColor = true;
            cb_Hungarian.AutoSize = true;
            cb_Hungarian.Location = new Point(23, 183);
            cb_Hungarian.Name = "cb_Hungarian";
            cb_Hungarian.Size = new Size(117, 17);
            cb_Hungarian.TabIndex = 6;
            cb_Hungarian.Text = "Magyarországi ver.";
            cb_Hungarian.UseVisualStyleBackColor = true;
            cb_Dutch.AutoSize = true;
            cb_Dutch.Location = new Point(23, 207);
            cb_Dutch.Name = "cb_Dutch";
            cb_Dutch.Size = new Size(56, 17);
            cb_Dutch.TabIndex = 7;
            cb_Dutch.Text = "Taal “";
            cb_Dutch.UseVisualStyleBackColor = true;
            cb_Japanese.AutoSize = true;
            cb_Japanese.Location = new Point(208, 261);
            cb_Japanese.Name = "cb_Japanese";
            cb_Japanese.Size = new Size(55, 17);
            cb_Japanese.TabIndex = 9;
            cb_Japanese.Text = "日本人";
            cb_Japanese.UseVisualStyleBackColor = true;
            cb_Italian.AutoSize = true;
            cb_Italian.Location = new Point(208, 230);
            cb_Italian.Name = "cb_Italian";
            cb_Italian.Size = new Size(47, 17);
            cb_Italian.TabIndex = 8;
            cb_Italian.Text = "Italian";
            cb_Italian.UseVisualStyleBackColor = true;
            cb_Korean.AutoSize = true;
            cb_Korean.Location = new Point(208, 285);
            cb_Korean.Name = "cb_Korean";
            cb_Korean.Size = new Size(61, 17);
            cb_Korean.TabIndex = 10;
            cb_Korean.Text = "한국어";
            cb_Korean.UseVisualStyleBackColor = true;
            cb_Brazilian_Portuguese.AutoSize = true;
            cb_Brazilian_Portuguese.Location = new Point(208, 306);
            cb_Brazilian_Portuguese.Name = "cb_Brazilian_Portuguese";
            cb_Brazilian_Portuguese.Size = new Size(68, 17);
            cb_Brazilian_Portuguese.TabIndex = 11;
            cb_Brazilian_Portuguese.Text = "Brasileiro";
            cb_Brazilian_Portuguese.UseVisualStyleBackColor = true;
            cb_Chinese_Simplified.AutoSize = true;
            cb_Chinese_Simplified.Location = new Point(208, 331);
            cb_Chinese_Simplified.Name = "cb_Chinese_Simplified";
            cb_Chinese_Simplified.Size = new Size(69, 17);
            cb_Chinese_Simplified.TabIndex = 12;
            cb_Chinese_Simplified.Text = "简体中文";
            cb_Chinese_Simplified.UseVisualStyleBackColor = true;
            cb_Chinese_Traditional.AutoSize = true;
            cb_Chinese_Traditional.Location = new Point(208, 354);
            cb_Chinese_Traditional.Name = "cb_Chinese_Traditional";
            cb_Chinese_Traditional.Size = new Size(88, 17);
            cb_Chinese_Traditional.TabIndex = 13;
            cb_Chinese_Traditional.Text = "漢語傳統";
            cb_Chinese_Traditional.UseVisualStyleBackColor = true;
            cb_Spanish.AutoSize = true;
            cb_Spanish.CheckAlign = ContentAlignment.BottomCenter;
            cb_Spanish.Location = new Point(23, 230);
            cb_Spanish.Name = "cb_Spanish";
            cb_Spanish.Size = new Size(117, 17);
            cb_Spanish.TabIndex = 14;
            cb_Spanish.Text = "Versión Española";
            cb_Spanish.UseVisualStyleBackColor = true;
            cb_English_GB.AutoSize = true;
            cb_English_GB.Location = new Point(208, 24);
            cb_English_GB.Name = "cb_English_GB";
            cb_English_GB.Size = new Size(83, 17);
            cb_English_GB.TabIndex = 15;
            cb_English_GB.Text = "British ver.";
            cb_English_GB.UseVisualStyleBackColor = true;
            button1.Location = new Point(300, 380);
            button1.Name = "button1";
            button1.Size = new Size(100, 23);
            button1.TabIndex = 102;
            button1.Text = "Apply Language";
            button1.Visible = false;
            but_browse_Russian.Location = new Point(180, 46);
            but_browse_Russian.Name = "but_browse_Russian";
            but_browse_Russian.Size = new Size(22, 18);
            but_browse_Russian.TabIndex = 16;
            but_browse_Russian.Text = "Browse";
            but_browse_Russian.UseVisualStyleBackColor = true;
            but_browse_English_USA.Location = new Point(180, 70);
            but_browse_English_USA.Name = "but_browse_English_USA";
            but_browse_English_USA.Size = new Size(22, 18);
            but_browse_English_USA.TabIndex = 17;
            but_browse_English_USA.Text = "Browse";
            but_browse_English_USA.UseVisualStyleBackColor = true;
            but_browse_German.Location = new Point(180, 93);
            but_browse_German.Name = "but_browse_German";
            but_browse_German.Size = new Size(22, 18);
            but_browse_German.TabIndex = 18;
            but_browse_German.Text = "Browse";
            but_browse_German.UseVisualStyleBackColor = true;
            but_browse_French.Location = new Point(180, 117);
            but_browse_French.Name = "but_browse_French";
            but_browse_French.Size = new Size(22, 18);
            but_browse_French.TabIndex = 19;
            but_browse_French.Text = "Browse";
            but_browse_French.UseVisualStyleBackColor = true;
            but_browse_Czech.Location = new Point(180, 140);
            but_browse_Czech.Name = "but_browse_Czech";
            but_browse_Czech.Size = new Size(22, 18);
            but_browse_Czech.TabIndex = 20;
            but_browse_Czech.Text = "Browse";
            but_browse_Czech.UseVisualStyleBackColor = true;
            but_browse_Polish.Location = new Point(180, 164);
            but_browse_Polish.Name = "but_browse_Polish";
            but_browse_Polish.Size = new Size(22, 18);
            but_browse_Polish.TabIndex = 21;
            but_browse_Polish.Text = "Browse";
            but_browse_Polish.UseVisualStyleBackColor = true;
            but_browse_Hungarian.Location = new Point(180, 183);
            but_browse_Hungarian.Name = "but_browse_Hungarian";
            but_browse_Hungarian.Size = new Size(22, 18);
            but_browse_Hungarian.TabIndex = 22;
            but_browse_Hungarian.Text = "...";
            but_browse_Hungarian.UseVisualStyleBackColor = true;
            but_browse_Dutch.Location = new Point(180, 206);
            but_browse_Dutch.Name = "but_browse_Dutch";
            but_browse_Dutch.Size = new Size(22, 18);
            but_browse_Dutch.TabIndex = 23;
            but_browse_Dutch.Text = "Browse";
            but_browse_Dutch.UseVisualStyleBackColor = true;
            but_browse_Italian.Location = new Point(165, 230);
            but_browse_Italian.Name = "but_browse_Italian";
            but_browse_Italian.Size = new Size(22, 18);
            but_browse_Italian.TabIndex = 24;
            but_browse_Italian.Text = "Browse";
            but_browse_Italian.UseVisualStyleBackColor = true;
            but_browse_Spanish.Location = new Point(181, 230);
            but_browse_Spanish.Name = "but_browse_Spanish";
            but_browse_Spanish.Size = new Size(22, 18);
            but_browse_Spanish.TabIndex = 25;
            but_browse_Spanish.Text = "Browse";
            but_browse_Spanish.UseVisualStyleBackColor = true;
            but_browse_Japanese.Location = new Point(365, 260);
            but_browse_Japanese.Name = "but_browse_Japanese";
            but_browse_Japanese.Size = new Size(22, 18);
            but_browse_Japanese.TabIndex = 26;
            but_browse_Japanese.Text = "Browse";
            but_browse_Japanese.UseVisualStyleBackColor = true;
            but_browse_Korean.Location = new Point(365, 284);
            but_browse_Korean.Name = "but_browse_Korean";
            but_browse_Korean.Size = new Size(22, 18);
            but_browse_Korean.TabIndex = 27;
            but_browse_Korean.Text = "Browse";
            but_browse_Korean.UseVisualStyleBackColor = true;
            but_browse_Brazilian_Portuguese.Location = new Point(365, 306);
            but_browse_Brazilian_Portuguese.Name = "but_browse_Brazilian_Portuguese";
            but_browse_Brazilian_Portuguese.Size = new Size(22, 18);
            but_browse_Brazilian_Portuguese.TabIndex = 28;
            but_browse_Brazilian_Portuguese.Text = "Browse";
            but_browse_Brazilian_Portuguese.UseVisualStyleBackColor = true;
            but_browse_Chinese_Simplified.Location = new Point(365, 329);
            but_browse_Chinese_Simplified.Name = "but_browse_Chinese_Simplified";
            but_browse_Chinese_Simplified.Size = new Size(22, 18);
            but_browse_Chinese_Simplified.TabIndex = 29;
            but_browse_Chinese_Simplified.Text = "Browse";
            but_browse_Chinese_Simplified.UseVisualStyleBackColor = true;
            but_browse_Chinese_Traditional.Location = new Point(365, 352);
            but_browse_Chinese_Traditional.Name = "but_browse_Chinese_Traditional";
            but_browse_Chinese_Traditional.Size = new Size(22, 18);
            but_browse_Chinese_Traditional.TabIndex = 30;
            but_browse_Chinese_Traditional.Text = "Browse";
            but_browse_Chinese_Traditional.UseVisualStyleBackColor = true;
            but_browse_English_GB.Location = new Point(365, 23);
            but_browse_English_GB.Name = "but_browse_English_GB";
            but_browse_English_GB.Size = new Size(22, 18);
            but_browse_English_GB.TabIndex = 31;
            but_browse_English_GB.Text = "Browse";
            but_browse_English_GB.UseVisualStyleBackColor = true;
            groupBoxLanguages.Location = new Point(12, 12);
            groupBoxLanguages.Size = new Size(498, 434);
            groupBoxLanguages.TabIndex = 32;
            groupBoxLanguages.TabStop = false;
            groupBoxLanguages.Text = "Language Configuration";
            textBoxM.Location = new Point(208, 42);
            textBoxM.Name = "textBoxM";
            textBoxM.Size = new Size(156, 20);
            textBoxM.TabIndex = 33;
            tb_Russian.Location = new Point(23, 41);
            tb_Russian.Name = "tb_Russian";
            tb_Russian.ReadOnly = true;
            tb_Russian.Size = new Size(156, 20);
            tb_Russian.TabIndex = 35;
            tb_English_USA.Location = new Point(23, 64);
            tb_English_USA.Name = "tb_English_USA";
            tb_English_USA.ReadOnly = true;
            tb_English_USA.Size = new Size(156, 20);
            tb_English_USA.TabIndex = 36;
            tb_German.Location = new Point(23, 88);
            tb_German.Name = "tb_German";
            tb_German.ReadOnly = true;
            tb_German.Size = new Size(156, 20);
            tb_German.TabIndex = 37;
            tb_French.Location = new Point(23, 111);
            tb_French.Name = "tb_French";
            tb_French.ReadOnly = true;
            tb_French.Size = new Size(156, 20);
            tb_French.TabIndex = 38;
            tb_Czech.Location = new Point(23, 134);
            tb_Czech.Name = "tb_Czech";
            tb_Czech.ReadOnly = true;
            tb_Czech.Size = new Size(156, 20);
            tb_Czech.TabIndex = 39;
            tb_Polish.Location = new Point(23, 157);
            tb_Polish.Name = "tb_Polish";
            tb_Polish.ReadOnly = true;
            tb_Polish.Size = new Size(156, 20);
            tb_Polish.TabIndex = 40;
            tb_Hungarian.Location = new Point(23, 180);
            tb_Hungarian.Name = "tb_Hungarian";
            tb_Hungarian.ReadOnly = true;
            tb_Hungarian.Size = new Size(156, 20);
            tb_Hungarian.TabIndex = 41;
            tb_Dutch.Location = new Point(23, 203);
            tb_Dutch.Name = "tb_Dutch";
            tb_Dutch.ReadOnly = true;
            tb_Dutch.Size = new Size(156, 20);
            tb_Dutch.TabIndex = 42;
            tb_Italian.Location = new Point(23, 225);
            tb_Italian.Name = "tb_Italian";
            tb_Italian.ReadOnly = true;
            tb_Italian.Size = new Size(140, 20);
            tb_Italian.TabIndex = 43;
            tb_Spanish.Location = new Point(23, 248);
            tb_Spanish.Name = "tb_Spanish";
            tb_Spanish.ReadOnly = true;
            tb_Spanish.Size = new Size(156, 20);
            tb_Spanish.TabIndex = 44;
            tb_Japanese.Location = new Point(208, 255);
            tb_Japanese.Name = "tb_Japanese";
            tb_Japanese.ReadOnly = true;
            tb_Japanese.Size = new Size(156, 20);
            tb_Japanese.TabIndex = 46;
            tb_Korean.Location = new Point(208, 279);
            tb_Korean.Name = "tb_Korean";
            tb_Korean.ReadOnly = true;
            tb_Korean.Size = new Size(156, 20);
            tb_Korean.TabIndex = 47;
            tb_Brazilian_Portuguese.Location = new Point(208, 302);
            tb_Brazilian_Portuguese.Name = "tb_Brazilian_Portuguese";
            tb_Brazilian_Portuguese.ReadOnly = true;
            tb_Brazilian_Portuguese.Size = new Size(156, 20);
            tb_Brazilian_Portuguese.TabIndex = 48;
            tb_Chinese_Simplified.Location = new Point(208, 325);
            tb_Chinese_Simplified.Name = "tb_Chinese_Simplified";
            tb_Chinese_Simplified.ReadOnly = true;
            tb_Chinese_Simplified.Size = new Size(156, 20);
            tb_Chinese_Simplified.TabIndex = 49;
            tb_Chinese_Traditional.Location = new Point(208, 350);
            tb_Chinese_Traditional.Name = "tb_Chinese_Traditional";
            tb_Chinese_Traditional.ReadOnly = true;
            tb_Chinese_Traditional.Size = new Size(156, 20);
            tb_Chinese_Traditional.TabIndex = 50;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(522, 458);
            cb_German.CheckedChanged += SetLanguageGerman;
            cb_Spanish.CheckedChanged += SetLanguageSpanish;
            cb_French.CheckedChanged += SetLanguageFrench;
            cb_Italian.CheckedChanged += SetLanguageItalian;
            cb_Dutch.CheckedChanged += SetLanguageDutch;
            cb_Chinese_Simplified.CheckedChanged += SetLanguageChineseSimplified;
            cb_Chinese_Traditional.CheckedChanged += SetLanguageChineseTraditional;
            cb_Japanese.CheckedChanged += SetLanguageJapanese;
            cb_Korean.CheckedChanged += SetLanguageKorean;
            cb_Russian.CheckedChanged += SetLanguageRussian;
            cb_Czech.CheckedChanged += SetLanguageCzech;
            cb_Polish.CheckedChanged += SetLanguagePolish;
            cb_Hungarian.CheckedChanged += SetLanguageHungarian;
            cb_Brazilian_Portuguese.CheckedChanged += SetLanguageBrazilianPortuguese;
            cb_English_GB.CheckedChanged += SetLanguageEnglishGB;
            but_browse_English_USA.Click += but_browse_English_USA_Click;
            but_browse_German.Click += but_browse_German_Click;
            but_browse_French.Click += but_browse_French_Click;
            but_browse_Czech.Click += but_browse_Czech_Click;
            but_browse_Polish.Click += but_browse_Polish_Click;
            but_browse_Hungarian.Click += but_browse_Hungarian_Click;
            but_browse_Dutch.Click += but_browse_Dutch_Click;
            but_browse_Italian.Click += but_browse_Italian_Click;
            but_browse_Spanish.Click += but_browse_Spanish_Click;
            but_browse_Russian.Click += but_browse_Russian_Click;
            but_browse_Japanese.Click += but_browse_Japanese_Click;
            but_browse_Korean.Click += but_browse_Korean_Click;
            but_browse_Brazilian_Portuguese.Click += but_browse_Brazilian_Portuguese_Click;
            but_browse_Chinese_Simplified.Click += but_browse_Chinese_Simplified_Click;
            but_browse_Chinese_Traditional.Click += but_browse_Chinese_Traditional_Click;
            groupBoxLanguages.Controls.AddRange(new Control[] { cb_Russian, cb_English_USA, cb_German, cb_French, cb_Czech, cb_Polish, cb_Hungarian, cb_Dutch, cb_Japanese, cb_Italian, cb_Korean, cb_Brazilian_Portuguese, cb_Chinese_Simplified, cb_Chinese_Traditional, cb_Spanish, cb_English_GB, but_browse_Russian, but_browse_English_USA, but_browse_German, but_browse_French, but_browse_Czech, but_browse_Polish, but_browse_Hungarian, but_browse_Dutch, but_browse_Italian, but_browse_Spanish, but_browse_Japanese, but_browse_Korean, but_browse_Brazilian_Portuguese, but_browse_Chinese_Simplified, but_browse_Chinese_Traditional, but_browse_English_GB, textBoxM, tb_Russian, tb_English_USA, tb_German, tb_French, tb_Czech, tb_Polish, tb_Hungarian, tb_Dutch, tb_Italian, tb_Spanish, tb_Japanese, tb_Korean, tb_Brazilian_Portuguese, tb_Chinese_Simplified, tb_Chinese_Traditional });
            Controls.Add(groupBoxLanguages);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Name_Properties_Language_Window";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Language";
            groupBoxLanguages.ResumeLayout(false);
            groupBoxLanguages.PerformLayout();
            ResumeLayout(false);
        }
    }
}
