/*
 * Holds the state of a dialog over Revit schedules: the schedule list, the document, schedule and
 * column names, and an element with its instance and type parameter names.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo.Forms.FormParamFormula
{
    public partial class Form_Modificator_Cell
    {
        public List<ViewSchedule> _schedules;

        public string _DocName;
        public string _SchName;

        public string _ColumnName;

        private Element _elem;
        private List<string> _lst_params_inst;
        private List<string> _lst_params_type;
    }
}
