using System.Configuration;
using System.Drawing;
using System.Resources;

namespace TeldeNo.Properties
{
    /// <summary>The user's settings of the add-in.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>The chosen language's code ("1" German … "15"), "0" for none.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string Language
        {
            get => (string)this[nameof(Language)];
            set => this[nameof(Language)] = value;
        }
    }

    /// <summary>The add-in's images; it ships none, so each is a blank placeholder.</summary>
    internal static class Resources
    {
        internal static ResourceManager ResourceManager { get; } = new BlankResources();

        private sealed class BlankResources : ResourceManager
        {
            public override object GetObject(string name) => name.EndsWith("res") ? (object)SystemIcons.Application : new Bitmap(16, 16);
        }
    }
}
