using System.Collections.Generic;
using System.Drawing;

namespace TeldeNo.Tools.Properties
{
    /// <summary>The licence window's images: blank placeholders.</summary>
    internal static class Resources
    {
        internal static Bitmap Belsator => new Bitmap(1, 1);
        internal static Bitmap logo_for_adviser_4x => new Bitmap(1, 1);
    }
}

namespace TeldeNo
{
    /// <summary>The texts of the messages by key; an unknown key is shown as it is.</summary>
    internal class LocalizationService
    {
        internal static LocalizationService Main { get; } = new LocalizationService();

        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            ["File_NotFind"] = "File not found.",
        };

        internal string GetLocalization(string key) => texts.TryGetValue(key, out var text) ? text : key;
    }
}
