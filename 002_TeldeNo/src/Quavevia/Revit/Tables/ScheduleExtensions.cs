/*
 * Helpers over McRow lists: one wraps a list of strings into a row of indexed cells, and the
 * others test whether any row holds a cell, or a cell text parameter, whose contents equal a given
 * value.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using Quavevia.Revit.DB;

namespace Quavevia.Revit.Tables
{
    #region ScheduleExtensions
    internal static class ScheduleExtensions
    {
        #region ToScheduleRow
        /// <summary>
        /// Cell indices follow list position, e.g. ["a", "b"] gives cells ("a", 0) and ("b", 1); an
        /// empty list gives a row with no cells.
        /// </summary>
        public static McRow ToScheduleRow(this List<string> lst_str)
        {
            int i = 0;
            var new_cells = new List<McCell>();
            foreach (var item in lst_str)
            {
                var new_cell = new McCell(item, i);
                new_cells.Add(new_cell);
                i++;
            }
            var new_row = new McRow(new_cells);
            return new_row;
        }
        #endregion
        #region CreateSchedule
        public static Autodesk.Revit.DB.ViewSchedule CreateSchedule(this List<McRow> rows, object a, bool b)
        {
            return null;

        }
        #endregion
        #region HasMatchingRow
        /// <summary>
        /// True when a cell's Contents equals a (by value); b is not read.
        /// </summary>
        public static bool HasMatchingRow(this List<McRow> rows, object a, object b)
        {
            bool found = false;
            // A row qualifies when at least one of its cells matches, and the result is true as
            // soon as the filtered list has any row; an empty row list gives false.
            var lst_ = from aa in rows
                       where
                       (from bb in aa.Cells
                        where Equals(bb.Contents, a)
                        select aa).Count() > 0
                       select aa;
            found = lst_.ToList().Count > 0;
            return found;

        }
        #endregion
        #region AnyRowMatches
        /// <summary>
        /// Checks the TextParams of every cell against b by the same comparison; a is not read,
        /// and an empty row list gives false.
        /// </summary>
        public static bool AnyRowMatches(this List<McRow> rows, object a, object b)
        {
            bool found = false;
            // Flattens the TextParams of every cell, so a cell with no text parameters can never
            // make its row match.
            var lst_ = from aa in rows
                       where
                       (from bb in aa.Cells
                        from pp in bb.TextParams
                        where Equals(pp.Contents, b)
                        select aa).Count() > 0
                       select aa;

            found = lst_.ToList().Count > 0;
            return found;
        }
        #endregion
    }
    #endregion
}
