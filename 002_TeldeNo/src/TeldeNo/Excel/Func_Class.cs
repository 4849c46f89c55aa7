using System.Windows.Forms;
using xl = Microsoft.Office.Interop.Excel;

namespace TeldeNo.Excel
{
    /// <summary>
    /// The work ExcelCom.WorkWithExcel does on the opened sheet: a modal MessageBox holds the STA
    /// thread while the user works with Excel; the workbook is saved once it is closed.
    /// </summary>
    public class Func_Class
    {
        public void Action(xl.Worksheet xlWorkSheet)
        {
            MessageBox.Show(xlWorkSheet.Name, "Excel", MessageBoxButtons.OK);
        }
    }

    /// <summary>
    /// The argument of ExcelCom.RunWorkWithExcel: file, sheet, the work, and the flag that stops a
    /// second run while one is in progress.
    /// </summary>
    public class Func_Class_WorkWithExcel
    {
        public string sheetName;
        public string filePath;
        public Func_Class fc;
        public bool block;
    }
}
