// Stand-in for the host's API: schedules (fields, filters, sorting) and the table text they show, computed from the
// document's elements of the schedule's category; keynote tags.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum SectionType { None = -1, Header = 0, Body = 1, Summary = 2, Footer = 3 }
    public enum ScheduleFieldType { Instance = 0, ElementType = 1, Count = 2, Room = 6, ProjectInfo = 9, Material = 10 }
    public enum ScheduleFilterType { Equal = 2, NotEqual = 3, GreaterThan = 4, GreaterThanOrEqual = 5, LessThan = 6, LessThanOrEqual = 7, Contains = 8, NotContains = 9, BeginsWith = 10, NotBeginsWith = 11, EndsWith = 12, NotEndsWith = 13, HasValue = 14, HasNoValue = 15 }

    public partial class ScheduleFieldId
    {
        public ScheduleFieldId(int id) { IntegerValue = id; }
        public int IntegerValue { get; }
        public override bool Equals(object o) => o is ScheduleFieldId f && f.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public partial class SchedulableField
    {
        public SchedulableField(ScheduleFieldType type, ElementId parameterId) { FieldType = type; ParameterId = parameterId; }
        public ScheduleFieldType FieldType { get; }
        public ElementId ParameterId { get; }
        public string GetName(Document doc) =>
            (doc.GetElement(ParameterId) as ParameterElement)?.GetDefinition()?.Name ?? ((BuiltInParameter)ParameterId.IntegerValue).ToString();
    }

    public partial class ScheduleField
    {
        internal ScheduleField(ScheduleDefinition def, ScheduleFieldId id, SchedulableField f) { definition = def; FieldId = id; schedulable = f; }
        private readonly ScheduleDefinition definition;
        private readonly SchedulableField schedulable;
        private string heading;
        public ScheduleFieldId FieldId { get; }
        public ElementId ParameterId => schedulable.ParameterId;
        public ScheduleFieldType FieldType => schedulable.FieldType;
        public bool IsHidden { get; set; }
        public string ColumnHeading { get => heading ?? GetName(); set => heading = value; }
        public SchedulableField GetSchedulableField() => schedulable;
        public string GetName() => schedulable.GetName(definition.Owner.Document);

        /// <summary>The field's text for one element: the value of the parameter the field shows.</summary>
        internal Parameter ValueOf(Element e)
        {
            var doc = definition.Owner.Document;
            var target = FieldType == ScheduleFieldType.ElementType ? doc.GetElement(e.GetTypeId()) : e;
            if (target == null) return null;
            return doc.GetElement(ParameterId) is ParameterElement pe ? target.LookupParameter(pe.GetDefinition().Name) : target.get_Parameter((BuiltInParameter)ParameterId.IntegerValue);
        }
    }

    public partial class ScheduleFilter
    {
        private readonly object value;
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType type) { FieldId = fieldId; FilterType = type; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType type, string value) : this(fieldId, type) { this.value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType type, int value) : this(fieldId, type) { this.value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType type, double value) : this(fieldId, type) { this.value = value; }
        public ScheduleFilter(ScheduleFieldId fieldId, ScheduleFilterType type, ElementId value) : this(fieldId, type) { this.value = value; }
        public ScheduleFieldId FieldId { get; set; }
        public ScheduleFilterType FilterType { get; set; }
        public bool IsStringValue() => value is string;
        public bool IsIntegerValue() => value is int;
        public bool IsDoubleValue() => value is double;
        public bool IsElementIdValue() => value is ElementId;
        public string GetStringValue() => IsStringValue() ? (string)value : throw new Autodesk.Revit.Exceptions.InvalidOperationException("The filter holds no string value.");
        public int GetIntegerValue() => IsIntegerValue() ? (int)value : throw new Autodesk.Revit.Exceptions.InvalidOperationException("The filter holds no integer value.");
        public double GetDoubleValue() => IsDoubleValue() ? (double)value : throw new Autodesk.Revit.Exceptions.InvalidOperationException("The filter holds no double value.");
        public ElementId GetElementIdValue() => IsElementIdValue() ? (ElementId)value : throw new Autodesk.Revit.Exceptions.InvalidOperationException("The filter holds no element id value.");

        internal bool Passes(Parameter p)
        {
            if (FilterType == ScheduleFilterType.HasValue) return p != null && p.HasValue;
            if (FilterType == ScheduleFilterType.HasNoValue) return p == null || !p.HasValue;
            if (p == null) return false;
            int cmp;
            string text = p.StorageType == StorageType.String ? p.AsString() ?? "" : p.AsValueString() ?? "";
            if (value is string s)
            {
                switch (FilterType)
                {
                    case ScheduleFilterType.Contains: return text.Contains(s);
                    case ScheduleFilterType.NotContains: return !text.Contains(s);
                    case ScheduleFilterType.BeginsWith: return text.StartsWith(s);
                    case ScheduleFilterType.NotBeginsWith: return !text.StartsWith(s);
                    case ScheduleFilterType.EndsWith: return text.EndsWith(s);
                    case ScheduleFilterType.NotEndsWith: return !text.EndsWith(s);
                }
                cmp = string.CompareOrdinal(text, s);
            }
            else if (value is ElementId id) cmp = p.AsElementId().Value.CompareTo(id.Value);
            else cmp = (p.StorageType == StorageType.Integer ? p.AsInteger() : p.AsDouble()).CompareTo(Convert.ToDouble(value));
            switch (FilterType)
            {
                case ScheduleFilterType.Equal: return cmp == 0;
                case ScheduleFilterType.NotEqual: return cmp != 0;
                case ScheduleFilterType.GreaterThan: return cmp > 0;
                case ScheduleFilterType.GreaterThanOrEqual: return cmp >= 0;
                case ScheduleFilterType.LessThan: return cmp < 0;
                case ScheduleFilterType.LessThanOrEqual: return cmp <= 0;
                default: return false;
            }
        }
    }

    public partial class ScheduleSortGroupField
    {
        public ScheduleSortGroupField(ScheduleFieldId fieldId) { FieldId = fieldId; }
        public ScheduleFieldId FieldId { get; set; }
    }

    public partial class ScheduleDefinition
    {
        private readonly List<ScheduleField> fields = new List<ScheduleField>();
        private readonly List<ScheduleFilter> filters = new List<ScheduleFilter>();
        private readonly List<ScheduleSortGroupField> sortFields = new List<ScheduleSortGroupField>();
        private int nextFieldId;
        internal ViewSchedule Owner { get; set; }

        private void Change(Action undo) { Owner?.Document?.EnsureModifiable(); Owner?.Document?.RecordUndo(undo); }

        public int GetFieldCount() => fields.Count;
        public ScheduleField GetField(int index) => index >= 0 && index < fields.Count ? fields[index] : throw new Autodesk.Revit.Exceptions.ArgumentException("The index is out of range.");
        public ScheduleField GetField(ScheduleFieldId id) => fields.FirstOrDefault(f => f.FieldId.Equals(id)) ?? throw new Autodesk.Revit.Exceptions.ArgumentException("The field id is not valid.");
        public ScheduleFieldId GetFieldId(int index) => GetField(index).FieldId;
        public ScheduleField AddField(ScheduleFieldType type, ElementId parameterId) => AddField(new SchedulableField(type, parameterId));
        public ScheduleField AddField(SchedulableField sf)
        {
            var f = new ScheduleField(this, new ScheduleFieldId(nextFieldId++), sf);
            Change(() => fields.Remove(f));
            fields.Add(f);
            return f;
        }
        public int GetFilterCount() => filters.Count;
        public ScheduleFilter GetFilter(int index) => index >= 0 && index < filters.Count ? filters[index] : throw new Autodesk.Revit.Exceptions.ArgumentException("The index is out of range.");
        public IList<ScheduleFilter> GetFilters() => filters.ToList();
        public void AddFilter(ScheduleFilter filter)
        {
            GetField(filter.FieldId);
            if (filters.Count >= 8) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The schedule already has the maximum number of filters.");
            Change(() => filters.Remove(filter));
            filters.Add(filter);
        }
        public int GetSortGroupFieldCount() => sortFields.Count;
        public ScheduleSortGroupField GetSortGroupField(int index) => sortFields[index];
        public void AddSortGroupField(ScheduleSortGroupField f) { GetField(f.FieldId); Change(() => sortFields.Remove(f)); sortFields.Add(f); }
        public void ClearSortGroupFields() { var old = sortFields.ToList(); Change(() => sortFields.AddRange(old)); sortFields.Clear(); }

        /// <summary>The elements the schedule lists: its category's instances that pass every filter, in sort order.</summary>
        internal List<Element> Rows()
        {
            var rows = Owner.Document.AllElements.Where(e => !(e is ElementType) && e.Category != null && e.Category.Id == CategoryId)
                .Where(e => filters.All(f => f.Passes(GetField(f.FieldId).ValueOf(e)))).ToList();
            IOrderedEnumerable<Element> sorted = null;
            foreach (var s in sortFields)
            {
                var field = GetField(s.FieldId);
                Func<Element, string> key = e => field.ValueOf(e)?.AsValueString() ?? "";
                sorted = sorted == null ? rows.OrderBy(key, StringComparer.Ordinal) : sorted.ThenBy(key, StringComparer.Ordinal);
            }
            return (sorted ?? (IEnumerable<Element>)rows).ToList();
        }
        internal List<ScheduleField> VisibleFields() => fields.Where(f => !f.IsHidden).ToList();
    }

    public partial class ViewSchedule
    {
        private readonly Dictionary<(SectionType, int, int), string> cellTexts = new Dictionary<(SectionType, int, int), string>();

        public static ViewSchedule CreateSchedule(Document doc, ElementId categoryId)
        {
            doc.EnsureModifiable();
            var v = new ViewSchedule { ViewType = ViewType.Schedule, Category = Category.GetCategory(doc, BuiltInCategory.OST_Schedules) };
            v.Definition.CategoryId = categoryId;
            v.Name = (Category.GetCategory(doc, categoryId)?.Name ?? "") + " Schedule";
            doc.AddElement(v);
            return v;
        }
        public static ViewSchedule CreateKeySchedule(Document doc, ElementId categoryId)
        {
            var v = CreateSchedule(doc, categoryId);
            v.Definition.IsKeySchedule = true;
            return v;
        }
        public TableData GetTableData() => new TableData(this);
        public string GetCellText(SectionType section, int row, int column) => GetTableData().GetSectionData(section).GetCellText(row, column);

        internal string Text(SectionType section, int row, int column)
        {
            if (cellTexts.TryGetValue((section, row, column), out var t)) return t;
            if (section == SectionType.Header) return row == 0 && column == 0 ? Name : "";
            if (section != SectionType.Body) return "";
            var field = Definition.VisibleFields()[column];
            if (row == 0) return field.ColumnHeading;
            return field.ValueOf(Definition.Rows()[row - 1])?.AsValueString() ?? "";
        }
        internal void SetText(SectionType section, int row, int column, string text) { Document?.EnsureModifiable(); cellTexts[(section, row, column)] = text; }
    }

    public partial class TableData
    {
        private readonly ViewSchedule schedule;
        internal TableData(ViewSchedule schedule) { this.schedule = schedule; }
        public TableSectionData GetSectionData(SectionType section) => new TableSectionData(schedule, section);
        public TableSectionData GetSectionData(int section) => GetSectionData((SectionType)section);
    }

    public partial class TableSectionData
    {
        private readonly ViewSchedule schedule;
        private readonly SectionType section;
        internal TableSectionData(ViewSchedule schedule, SectionType section) { this.schedule = schedule; this.section = section; }
        public int FirstColumnNumber => 0;
        public int NumberOfRows => section == SectionType.Header ? 1 : section == SectionType.Body ? 1 + schedule.Definition.Rows().Count : 0;
        public int NumberOfColumns => section == SectionType.Body ? schedule.Definition.VisibleFields().Count : section == SectionType.Header ? 1 : 0;
        public string GetCellText(int row, int column)
        {
            if (row < 0 || row >= NumberOfRows || column < 0 || column >= NumberOfColumns) throw new Autodesk.Revit.Exceptions.ArgumentException("The cell is outside the section.");
            return schedule.Text(section, row, column);
        }
        public void SetCellText(int row, int column, string text)
        {
            if (row < 0 || row >= NumberOfRows || column < 0 || column >= NumberOfColumns) throw new Autodesk.Revit.Exceptions.ArgumentException("The cell is outside the section.");
            schedule.SetText(section, row, column, text);
        }
    }

    public partial class IndependentTag : Element
    {
        /// <summary>The text the tag shows: for a keynote tag, its key value.</summary>
        public string TagText => LookupParameter("Key Value")?.AsString() ?? "";
    }
}
