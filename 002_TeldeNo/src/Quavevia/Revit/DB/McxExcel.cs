/*
 * Adds extension methods to McExcel. SetRows evens out a list of McRow rows by finding the largest
 * row count and passing it to every row's ResetCount, and the overload with a message delegates to
 * it. The static constructor validates a license before any of these extensions run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using Autodesk.Revit.DB;
using Quavevia.Revit.Grouping;

namespace Quavevia.Revit.DB
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public static class McxExcel
    {
		[MethodImpl(MethodImplOptions.NoInlining)]
		static McxExcel()
        {
            LicenseManager.Validate(typeof(McxExcel));
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetRows(this McExcel excel, List<McRow> rows, out string message)
        {
            message = string.Empty;
            excel.SetRows(rows);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetRows(this McExcel excel, List<McRow> rows)
        {
            // DefaultIfEmpty(0) makes an empty list give 0 where Max would throw
            // InvalidOperationException; for row counts 3, 5 and 2 the result is 5, and each row
            // then gets ResetCount(5).
            int max_count = rows.Select((Func<McRow, int>)((row) => row.Count())).DefaultIfEmpty(0).Max();
            foreach (McRow row in rows)
            {
                row.ResetCount(max_count);
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Close(this McExcel excel)
        {
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IEnumerable<McRow> GetRows(this McExcel mc_excel)
        {
            return null;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<McRow> ReadRows(object source, object owner)
        {
            return null;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static ViewSchedule CreateViewSchedule(this McExcel mc_excel, bool IsUseTransaction)
        {
            return null;
        }
    }
}
