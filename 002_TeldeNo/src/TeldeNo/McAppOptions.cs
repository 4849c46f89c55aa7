using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace TeldeNo
{
    /// <summary>
    /// Application options the filter and parameter database reads: environment, user, filter groups and icons,
    /// parameter-type names, templates and translated texts.
    /// </summary>
    public static class McAppOptions
    {
        /// <summary>
        /// True only where a shared server environment keeps the database storage open itself; the add-in runs in the
        /// desktop host, so StorageManager looks the storage up on each call.
        /// </summary>
        public static bool GetEnvironment() => false;

        /// <summary>The theme the windows set; null until one is set, and callers then use a default dictionary.</summary>
        public static ThemeResourceDictionary Theme { get => (ThemeResourceDictionary)theme; set => theme = value; }
        private static object theme;

        public static ThemeResourceDictionary GetThemaResourceDictionary() => Theme;

        /// <summary>The theme key of a filter group's icon: "t_IconsFilter" followed by the group's name.</summary>
        public static string GetIconsFilterByGroupString(string group) => "t_IconsFilter" + (group ?? "").Replace("GroupeFiltre_", "");

        /// <summary>Filters are identified by the GUID kept as their key.</summary>
        public static bool GetFilterGUID() => true;

        public static string GetFilterGroupString(StorageManager.Filters.GroupType type) => StorageManager.Filters.GroupNameByString(type.ToString());

        /// <summary>The application's own groups (one per GroupType), as against groups the user names.</summary>
        public static bool IsTypeGroup(string group) =>
            Enum.GetValues(typeof(StorageManager.Filters.GroupType)).Cast<StorageManager.Filters.GroupType>().Any(t => GetFilterGroupString(t) == group);

        public static string GetName() => Environment.UserName;

        public static StorageManager.Parameters.Type UIStringType(string type) =>
            Enum.TryParse(type, out StorageManager.Parameters.Type t) ? t : StorageManager.Parameters.Type.Text;

        public static StorageManager.Parameters.Type TypeNameBySEnum(ParameterType type) =>
            type == ParameterType.YesNo ? StorageManager.Parameters.Type.CheckBox : StorageManager.Parameters.Type.Text;

        public static StorageManager.Parameters.Type UITypeString(StorageType type) =>
            type == StorageType.Integer ? StorageManager.Parameters.Type.CheckBox :
            type == StorageType.ElementId ? StorageManager.Parameters.Type.ComboBox : StorageManager.Parameters.Type.Text;

        /// <summary>The template kept in the filter database (StorageManager.Filters.SetTemplate writes it).</summary>
        public static List<StorageManager.FilterTemplate> GetAppTemplateFilters()
        {
            var lst = new List<StorageManager.FilterTemplate>();
            var schema = Schema.Lookup(new Guid("{30784118-3808-40DA-8DA2-0F6A4FE08B61}"));
            if (schema == null || McRevitEnvironment.Doc == null) return lst;
            foreach (var ds in StorageManager.GetDataBaseFilters())
            {
                var entity = ds.GetEntity(schema);
                if (entity.IsValid() && entity.Get<string>("Name") != "")
                    lst.Add(new StorageManager.FilterTemplate(entity.Get<string>("Name"), entity.Get<string>("Values")));
            }
            return lst;
        }

        /// <summary>No translation table ships with the add-in: the key itself is shown.</summary>
        public static string GetTranslation(string key) => key;
    }

    /// <summary>The theme's resources (filter icons by key); no icons ship, so every key reads as none.</summary>
    public class ThemeResourceDictionary : System.Windows.ResourceDictionary { }
}
