using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Autodesk.Revit.DB;
using TeldeNo;
using TeldeNo.Forms.Filters;

namespace WeldeLia
{
    /// <summary>The parameter database: values of the session, over the defaults saved in TeldeNo's settings.</summary>
    public static class StaticMethods
    {
        private static readonly Dictionary<string, string> session = new Dictionary<string, string>();

        /// <summary>The value of the session, else the saved default, else null.</summary>
        public static string getParameterDb(string name) =>
            session.TryGetValue(name, out var value) ? value : SettingsManager.ReadSetting(name);

        public static void setParameterDb(string name, string value) => session[name] = value;

        public static void SaveDefaultParameter(string name, string value) => SettingsManager.WriteSetting(name, value);

        /// <summary>The "DesiredOpacity" value; 0 when none is set or it is no number.</summary>
        public static double getDesiredOpacity() =>
            double.TryParse(getParameterDb("DesiredOpacity"), out double value) ? value : 0.0;
    }

    public static class TranslatePath
    {
        /// <summary>The property of the value: for "File", the file path with its separators made uniform.</summary>
        public static string TranslationPropertyOld(string value, string property) =>
            property == "File" ? TranslatorPathStringFormat(value) : value;

        /// <summary>A path with '\' separators and no doubled separator; a leading one is dropped unless the path is a share's (\\server\...).</summary>
        public static string TranslatorPathStringFormat(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            string p = path.Replace('/', '\\');
            bool unc = p.StartsWith(@"\\");
            while (p.Contains(@"\\")) p = p.Replace(@"\\", @"\");
            return unc ? @"\" + p : p.TrimStart('\\');
        }
    }

    /// <summary>The host's document the filter windows work on.</summary>
    public static class Revit
    {
        public static Document GetDocument => autodeskDocuments.Instance?.ActiveUIDocument?.Document;

        /// <summary>The file of the document, from which new filters take their template.</summary>
        public static string GetTemplateFile => GetDocument?.PathName;
    }

    /// <summary>Highlights a text box while the mouse is over it.</summary>
    public static class TextBoxEffects
    {
        public static void TextBoxMouseEnter(object sender, MouseEventArgs e) => ((Control)sender).BorderBrush = Brushes.SteelBlue;

        public static void TextBoxMouseLeave(object sender, MouseEventArgs e) => ((Control)sender).ClearValue(Control.BorderBrushProperty);
    }
}
