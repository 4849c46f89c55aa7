using System.Drawing;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    /// <summary>The dialogs' shared icon (the system's application icon: the add-in ships no icon file).</summary>
    public static class Resource
    {
        public static Icon MainIcon => SystemIcons.Application;
    }

    /// <summary>
    /// Numbered title lookup the dialogs call but the code does not hold: it decodes nothing and
    /// returns a visible placeholder built from the key, e.g. "[0018]".
    /// </summary>
    public static class Query
    {
        public static string getTitle(object key) => "[" + key + "]";

        public static string getTitle(Autodesk.Revit.DB.Document doc, string key) => "[" + key + "]";
    }

    /// <summary>Shows an error text with an OK button.</summary>
    public class FormError : Form
    {
        public readonly Label label = new Label { Dock = DockStyle.Fill, Name = "label" };

        public FormError(string text)
        {
            Text = "Error";
            label.Text = text;
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }

    /// <summary>Shows an error text in a read-only box that can be copied.</summary>
    public class FormErrorText : FormError
    {
        public readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, Name = "textBox" };

        public FormErrorText(string text) : base(text)
        {
            label.Visible = false;
            textBox.Text = text;
            Controls.Add(textBox);
            textBox.BringToFront();
        }
    }
}

namespace TeldeNo.Forms.McUApp
{
    using System.Diagnostics;
    using Autodesk.Revit.ApplicationServices;

    /// <summary>The project settings of the session.</summary>
    public class B_ProjSettings
    {
        public LanguageType LanguageKey { get; set; } = LanguageType.English_USA;
    }

    /// <summary>
    /// The language dialog's part of the user-application services: the dialog names
    /// <c>McUApp.ClsParallel</c> from inside this namespace, which finds this class, not the global
    /// <c>McUApp.ClsParallel</c> (the document and message box the selector window uses).
    /// </summary>
    public static class ClsParallel
    {
        public static B_ProjSettings ClsR_ProjSettings_Svc { get; } = new B_ProjSettings();

        /// <summary>Opens the link in Microsoft Edge.</summary>
        public static void OpenInNewEdge(string url) => Process.Start("microsoft-edge:" + url);
    }

    /// <summary>Values kept under HKCU\Software\TeldeNo.</summary>
    public static class SettingsStore
    {
        public static class Registry
        {
            /// <summary>Writes a non-empty value and returns it; with "" reads the value back, "ERROR" when there is none.</summary>
            public static string Value(string key, string value)
            {
                using (var reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\TeldeNo"))
                {
                    if (value != "")
                    {
                        reg.SetValue(key, value);
                        return value;
                    }
                    return reg.GetValue(key) as string ?? "ERROR";
                }
            }
        }
    }
}

namespace TeldeNo.Forms.FormParamFormula.CreateProjectElement.UI_Dialogs
{
    /// <summary>What the formula container does when a dialog asks to go to another one; nothing until a container sets it.</summary>
    public static class UI_Mc_Container
    {
        public static System.Action action_gotoMessageBox = () => { };
        public static System.Action action_gotoExplorer = () => { };
        public static System.Action action_gotoWeb = () => { };
    }
}
