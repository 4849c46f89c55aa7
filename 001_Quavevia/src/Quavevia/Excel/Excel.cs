using System.Data;
using TeldeNo;

namespace Quavevia.Excel
{
    public static class Excel
    {
        /// <summary>The workbook's first worksheet as a table (first row: column names).</summary>
        public static DataTable ReadExcel(string path) => Data.ExcelSheetToDt(path);
    }
}
