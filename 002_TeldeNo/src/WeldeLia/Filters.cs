using System.Collections.Generic;
using System.Linq;

namespace WeldeLia
{
    /// <summary>A filter of the filter library: its group, name, type, category and template file.</summary>
    public class Filter
    {
        public enum SourceType { Library, ModelLibrary, Project }

        public string Group { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Category { get; set; }
        public string Templatepath { get; set; }
        public string Source { get; set; }
        public string Value { get; set; }
        public string SheetExemple { get; set; }
        public string SheetTemp { get; set; }
        public string SheetPara { get; set; }
        /// <summary>True for a filter of the library, false for one of the model's library.</summary>
        public bool Department { get; set; }

        /// <summary>
        /// The source a group name starts with ("Project | &gt; Doors Filters &lt;" gives "Project"); a filter
        /// whose group names its source takes that source. A group without one gives null.
        /// </summary>
        public string GetGroupType()
        {
            int bar = Group?.IndexOf('|') ?? -1;
            if (bar < 0) return null;
            string type = Group.Substring(0, bar).Trim();
            if (System.Enum.TryParse(type, out SourceType _)) Source = type;
            return type;
        }
    }

    /// <summary>What a filter of the library offers as a template for a new one.</summary>
    public class FilterTemplate
    {
        public string GroupFilter { get; set; }
        public string NameFilter { get; set; }
        public string TypeFilter { get; set; }
        public string CategoryFilter { get; set; }
    }

    public static class FilterList
    {
        /// <summary>The filters of the library by group, as the selection window last listed them.</summary>
        public static IEnumerable<IGrouping<string, Filter>> Groups { get; set; }

        /// <summary>The templates the filters of the library give.</summary>
        public static IEnumerable<FilterTemplate> GetTemplateFilters() =>
            Settings._filterList.Select(f => new FilterTemplate { GroupFilter = f.Group, NameFilter = f.Name, TypeFilter = f.Type, CategoryFilter = f.Category });
    }

    /// <summary>The session's filter library and the kind of filters it edits.</summary>
    public static class Settings
    {
        public static IEnumerable<Filter> _filterList = new List<Filter>();
        /// <summary>The Department value of the filters that are edited.</summary>
        public static bool _ostype = true;
        /// <summary>The id of the filter being edited; null for a new filter.</summary>
        public static string _id;
    }
}
