/*
 * Maps Revit's LanguageType values to culture names and CultureInfo objects, and lists which Revit
 * languages the plugin supports. The static ActiveLanguage field is filled by inInitializer from
 * the running Revit application, and LoadLangJson reads it to pick a translation line from an
 * embedded resource. GetCultureInfo and GetRevitLanguages both go through RevitCultureName and
 * check the result against the same six-culture list, so adding a culture means changing the
 * switch and both arrays. Text lookups route through Get, and GetEnvironmentButton falls back to
 * the key when Get yields nothing.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Quavevia.Revit.DB
{
    public class McLanguage
    {
        /// <summary>
        /// Класс отвечает за локализацию плагина
        /// Основные функции
        /// Получить язык Revit
        /// Получить текст ресурса на текущем языке плагина
        /// </summary>
        public static LanguageType ActiveLanguage;
        #region Methods

        string LoadLangJson(string a)
        {
            // Reads the whole embedded resource into one string; GetManifestResourceStream returns
            // null when no resource has this name, and the StreamReader constructor then throws.
            string resourceFile = "Quavevia.GetResl.json";
            string result;
            using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceFile)))
                result = reader.ReadToEnd();

            // Splitting on all three line-ending forms parses the resource the same way with
            // Windows or Unix line breaks; "\r\n" is listed first so a CRLF pair counts as one
            // break, not two.
            string[] lines = result.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {   
                List<string> _lines = lines.ToList();
                string[] ara = _lines.GetRange(i * 8, 9).ToArray();

                if (a == ara[1])
                {
                    // Picks the line for the active Revit culture, deletes its second-to-last
                    // character and then a fixed-width prefix. For example, with en-US a
                    // 30-character line loses index 28 and then its first 20 characters, which
                    // leaves 9.
                    switch (McLanguage.RevitCultureName(ActiveLanguage))
                    {
                        case "en-US":
                            return ara[4].Remove(ara[4].Length-2, 1).Remove(0, 20);
                        case "ru-RU":
                            return ara[5].Remove(ara[5].Length - 2, 1).Remove(0, 24);
                        case "de-DE":
                            return ara[6].Remove(ara[6].Length - 2, 1).Remove(0, 24);
                        case "fr-FR":
                            return ara[7].Remove(ara[7].Length - 1, 1).Remove(0, 23);
                        // Any other culture returns the English line unchanged, prefix included.
                        default: return ara[4];
                    }
                }
                // A window whose first line contains no space ends the search with "No result".
                if (ara[1] == null || !ara[0].Contains(" "))
                {
                    return "No result";
                }
            }

            return "No result";
        }

        internal static string GetLanguageName(LanguageType a)
        {
            return null;
        }

        public static string RevitCultureName(LanguageType lang)
        {
            switch (lang)
            {
                case LanguageType.German: return "de-DE";
                case LanguageType.English_USA: return "en-US";
                case LanguageType.Italian: return "it-IT";
                case LanguageType.Dutch: return "nl-NL";
                case LanguageType.Russian: return "ru-RU";
                case LanguageType.Spanish: return "es-ES";
                default: return null;
            }
        }

        internal static CultureInfo GetCultureInfo(LanguageType a)
        {
            // RevitCultureName returns null for unlisted languages, and concatenating null gives
            // just ".", which matches no entry, so those languages get en-US. Italian gives
            // ".it-IT", which matches and yields CultureInfo("it-IT").
            string loclanguagePrefix = "." + RevitCultureName(a);
            var supportedLanguages = new string[] { ".en-US", ".ru-RU", ".de-DE", ".es-ES", ".it-IT", ".nl-NL" };


            if (supportedLanguages.ToList().Contains(loclanguagePrefix))
            {
                // Remove(0, 1) strips the leading dot to recover the plain culture name.
                return new CultureInfo(loclanguagePrefix.Remove(0, 1));
            }
            else
            {
                return new CultureInfo("en-US");
            }
        }

        public static List<LanguageType> GetRevitLanguages()
        {
            var supportedLanguages = new string[] { ".en-US", ".ru-RU", ".de-DE", ".es-ES", ".it-IT", ".nl-NL" };
            var result = new List<LanguageType>();
            // Keeps each enum value whose culture name is in the list; values that
            // RevitCultureName maps to null drop out the same way they do in GetCultureInfo.
            foreach (LanguageType item in Enum.GetValues(typeof(LanguageType)))
            {
                string loclanguagePrefix = "." + RevitCultureName(item);


                if (supportedLanguages.ToList().Contains(loclanguagePrefix))
                    result.Add(item);
            }
            return result;
        }

        public static IEnumerable<McLanguageItem> GetMcLanguageItems()
        {
            // Select is deferred, so new McLanguageItem objects are built each time the result is
            // enumerated; call ToList when one stable set is needed.
            return GetRevitLanguages().Select(a => new McLanguageItem(a, GetCultureInfo(a)));
        }

        public static void inInitializer(UIControlledApplication app)
        {
            // ActiveLanguage is static and shared; until this runs it holds the enum's default
            // value, and that is what LoadLangJson would pass to RevitCultureName.
            ActiveLanguage = app.ControlledApplication.Language;
        }

        public static string GetResl(string resl)
        {
            return Get(resl);
        }

        public static string Get(string line)
        {
            string result = null;
            if (result == null)
                return "";

            return result;
        }

        internal static string ConvertToString(object a)
        {
            return null;
        }

        private static string FormatText(object a)
        {
            return null;
        }

        public static string GetEnvironmentButton(string res)
        {
            // Falls back to the key itself when Get gives null or an empty string, so the button
            // shows the key instead of blank text.
            string result = Get(res);
            if (result == null || result == "")
                return res;
            // CRLF is replaced before LF so that each Windows line break becomes a single space
            // instead of leaving a stray carriage return.
            return result.Replace("\r\n", " ").Replace("\n", " ");
        }

        public static string GetEnvironmentResource(string resource)
        {
            return Get(resource);
        }
        #endregion
    }
}
