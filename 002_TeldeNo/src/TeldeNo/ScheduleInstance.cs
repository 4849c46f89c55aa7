using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>A schedule as the filter database reads it: its scheduled parameters, filters, name and sheet placement.</summary>
    public class ScheduleInstance : ViewSchedule
    {
        /// <summary>The built-in parameters the schedule's fields show (boxed, so callers can test them with 'as').</summary>
        public List<object> GetScheduledParameters() =>
            Enumerable.Range(0, Definition.GetFieldCount()).Select(i => (object)(BuiltInParameter)Definition.GetField(i).ParameterId.IntegerValue).ToList();

        public new List<FilterItem> GetFilters() => Definition.GetFilters().Select(f => new FilterItem(this, f)).ToList();

        public string ViewName => Name;

        /// <summary>Shows the schedule in the given view slot.</summary>
        public void GetSchedule(ref View view) => view = this;

        /// <summary>A value of the schedule by name: "Category" is its category's name, else the parameter's text; null when absent.</summary>
        public object APIParameterGetter(string name)
        {
            if (name == "Category") return Category.GetCategory(Document, Definition.CategoryId)?.Name;
            var p = LookupParameter(name);
            return p == null ? null : p.StorageType == StorageType.String ? p.AsString() : p.AsValueString();
        }

        /// <summary>The sheet instance placing this schedule; null when it is on no sheet.</summary>
        public Element GetSheduleParameter() =>
            new FilteredElementCollector(Document).OfClass(typeof(ScheduleSheetInstance)).Cast<ScheduleSheetInstance>().FirstOrDefault(s => s.ScheduleId == Id);

        public class FilterItem
        {
            private readonly ScheduleInstance schedule;
            private readonly ScheduleFilter filter;
            internal FilterItem(ScheduleInstance schedule, ScheduleFilter filter) { this.schedule = schedule; this.filter = filter; }
            public bool IsStringRuleType => filter.IsStringValue();
            public bool IsStringNotEqualsRule => filter.IsStringValue() && filter.FilterType == ScheduleFilterType.NotEqual;
            public List<string> GetValues() => new List<string> { filter.GetValueString() };
            public string GetStringValue() => filter.GetStringValue();
            public ScheduleFieldId GetScheduleFieldId() => filter.FieldId;
            public BuiltInParameter GetParameterByFieldId(ScheduleFieldId id) => (BuiltInParameter)schedule.Definition.GetField(id).ParameterId.IntegerValue;
        }
    }

    /// <summary>A schedule's table shown in a view: a grid with one column per heading, and its scroll bar.</summary>
    public class Schedule : IDisposable
    {
        public Schedule(View view, List<string> columns, out System.Windows.Controls.Grid grid, out System.Windows.Controls.Primitives.ScrollBar scrollBar)
        {
            ActiveView = view;
            grid = new System.Windows.Controls.Grid();
            foreach (var c in columns) grid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());
            scrollBar = new System.Windows.Controls.Primitives.ScrollBar();
        }

        public View ActiveView { get; }

        public void Dispose() { }
    }

    /// <summary>The filters the documents' schedules define, as Temp filters keyed by the schedule.</summary>
    public static class FilterInstallation
    {
        public static List<StorageManager.Filter> GetListSchedulesFilter(ref IEnumerable<Document> docs)
        {
            var lst = new List<StorageManager.Filter>();
            foreach (var doc in docs)
                foreach (ViewSchedule vs in new FilteredElementCollector(doc).OfClass(typeof(ViewSchedule)))
                    if (vs.Definition.GetFilterCount() > 0)
                        lst.Add(new StorageManager.Filter(vs.UniqueId, doc.Title) { Group = McAppOptions.GetFilterGroupString(StorageManager.Filters.GroupType.Temp) });
            return lst;
        }
    }
}
