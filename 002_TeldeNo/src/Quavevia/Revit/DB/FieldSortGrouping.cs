/*
 * Pairs a schedule field with a sort order and reads the field's name once, in the constructor; a
 * null field leaves both Field and Name null.
 */
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    public class FieldSortGrouping
    {
        private readonly string _name;
        private readonly ScheduleSortOrder _sortOrder;
        private readonly ScheduleField _field;

        public string Name => _name;
        public ScheduleSortOrder SortOrder => _sortOrder;
        public ScheduleField Field => _field;

        public FieldSortGrouping(ScheduleField field, ScheduleSortOrder sortorder)
        {
            _field = field;
            _sortOrder = sortorder;
            _name = field?.GetName();
        }
    }
}
