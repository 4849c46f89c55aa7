/*
 * Automates Excel through COM: it opens a workbook in a new Excel application, reads and writes
 * cells, manages sheets, then closes everything. The static xlApp and xlWorkBook hold the current
 * application and workbook for all instances and threads. OpenFile sets them, ReadCells,
 * GetValuesColumn2 and DeleteSheet read xlApp, and the parameterless DesposeWorkBookAndApp closes
 * both, so a file must be opened before these are called. WorkWithExcel runs one open,
 * get-or-create sheet, act, save and dispose sequence on its own STA thread. Several readers catch
 * errors, show them in a message box and return null.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using xl = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;

namespace TeldeNo.Excel
{
    /// <summary>
    /// The static constructor validates with the provider named here on first use of the class; if
    /// Validate throws a LicenseException, it surfaces as a TypeInitializationException and the
    /// class stays unusable.
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class ExcelCom
    {
        /// <summary>
        /// Set by OpenFile and OpenFileNoNull and shared across instances, so each call replaces
        /// the application that later calls and the parameterless dispose act on.
        /// </summary>
        public static xl.Application xlApp;
        public static xl.Workbook xlWorkBook;

        static ExcelCom()
        {
            LicenseManager.Validate(typeof(ExcelCom));
        }

        #region Вспомогательные методы
        /// <summary>
        /// Maps a 1-based column number to its letters: 3 gives "C", 27 gives "AA" (26/26-1=0,
        /// 26%26=0), 53 gives "BA". Only one or two letters are produced, so the valid range is 1
        /// to 702 ("ZZ"); 0 or 703 indexes outside the alphabet and throws.
        /// </summary>
        public static string RangeParser(int count_column)//ок
        {
            char[] alphabet = new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };
            if (count_column > 26) { return $"{alphabet[(count_column - 1) / 26 - 1]}{alphabet[(count_column - 1) % 26]}"; }
            else { return $"{alphabet[count_column - 1]}"; }
        }
        /// <summary>
        /// Takes the first character of range as a column letter and the second as a suffix, then
        /// lists range plus count_column following letters with that suffix. For "C1" and 3 this
        /// gives C1, D1, E1, F1. range needs at least two characters, and a letter not in A–Z
        /// leaves counter at 25.
        /// </summary>
        public static List<string> RangeParser(string range, int count_column)//ок
        {
            char[] alphabet = new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };
            char c1 = range.ToCharArray()[0];
            char c2 = range.ToCharArray()[1];
            int counter = -1;
            List<string> lst = new List<string>();
            foreach (var item in alphabet)
            {
                counter++;
                if (item == c1) break;
            }
            lst.Add(range);
            for (int i = 0; i < count_column; i++)
            {
                counter++;
                // When the letter index passes 25, it goes back to 0, so the next name starts
                // again at "A".
                if (counter < 26)
                {
                    lst.Add($"{alphabet[counter]}{c2}");
                }
                else
                {
                    counter = 0;
                    lst.Add($"{alphabet[counter]}{c2}");
                }
            }
            // If the list ends exactly on Z with the suffix, the 25 names B to Z with the same
            // suffix are appended as well.
            if (lst[lst.Count - 1] == $"{alphabet[alphabet.Length - 1]}{c2}")
            {
                List<string> lst2 = new List<string>();
                for (int i = 1; i < alphabet.Length; i++)
                {
                    lst2.Add($"{alphabet[i]}{c2}");
                }
                lst.AddRange(lst2);
            }

            return lst;
        }
        /// <summary>
        /// Writes lst across row 1, not down a column. The start column number is the ASCII code of
        /// the first letter minus 64 ('A' 65 gives 1), and item i goes i columns to its right. Both
        /// branches write the same cell, and SetValue stores each value as text. lst must not be
        /// empty, and column needs two characters for RangeParser.
        /// </summary>
        public static void AddListToColumn(ExcelCom exel, xl.Worksheet ws, string column, List<string> lst)
        {
            char[] alphabet = new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };
            List<string> range = RangeParser(column, lst.Count);
            exel.SetValue(ws, 1, Convert.ToInt32(column.ToCharArray()[0]) - 64, lst[0]);
            char c1 = range[0].ToCharArray()[0];
            int n = 0;
            for (int i = 1; i < lst.Count; i++)
            {
                if (i < 26)
                {
                    exel.SetValue(ws, 1, Convert.ToInt32(column.ToCharArray()[0]) - 64 + i, lst[i]);
                    n++;
                }
                else
                {
                    if (i % 21 == 0) n = 0;
                    exel.SetValue(ws, 1, Convert.ToInt32(column.ToCharArray()[0]) - 64 + i, lst[i]);
                    n++;
                }
            }
        }
        /// <summary>
        /// Same row-1 layout as the other AddListToColumn, but each cell gets numberFormat instead
        /// of text format.
        /// </summary>
        public static void AddListToColumn(ExcelCom exel, xl.Worksheet ws, string column, List<string> lst, string numberFormat)
        {
            char[] alphabet = new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };
            List<string> range = RangeParser(column, lst.Count);
            SetValueWithFormat(ws, 1, Convert.ToInt32(column.ToCharArray()[0]) - 64, lst[0], numberFormat);
            char c1 = range[0].ToCharArray()[0];
            int n = 0;
            for (int i = 1; i < lst.Count; i++)
            {
                if (i < 26)
                {
                    SetValueWithFormat(ws, 1, Convert.ToInt32(column.ToCharArray()[0]) - 64 + i, lst[i], numberFormat);
                    n++;
                }
                else
                {
                    if (i % 21 == 0) n = 0;
                    SetValueWithFormat(ws, 1, Convert.ToInt32(column.ToCharArray()[0]) - 64 + i, lst[i], numberFormat);
                    n++;
                }
            }
        }
        /// <summary>
        /// The format is set before Value2 so that Excel interprets the incoming string under that
        /// format.
        /// </summary>
        private static void SetValueWithFormat(xl.Worksheet ws, int row, int column, string value, string numberFormat)
        {
            ws.Cells[row, column].NumberFormat = numberFormat;
            ws.Cells[row, column].Value2 = value;
        }
        /// <summary>
        /// Builds the argument object and runs the whole Excel session on a new STA thread, which
        /// COM automation of Excel and the modal MessageBox both use. Join blocks the caller until
        /// the session and its cleanup finish.
        /// </summary>
        public static void WorkWithExcel(string filePath, string sheetName)//ок
        {
            Func_Class fc = new Func_Class();
            //Запуск Excel в отдельном потоке, с выводом модального MessageBox, работая с Excel

            ThreadStart ts = new ThreadStart(() => RunWorkWithExcel(new Func_Class_WorkWithExcel() { sheetName = sheetName, filePath = filePath, fc = fc }));
            Thread staThread = new Thread(ts);
            staThread.SetApartmentState(ApartmentState.STA);
            staThread.Start();
            // Ждём завершения работы.
            staThread.Join();
        }
        /// <summary>
        /// The block flag on the argument object stops a second run with the same object while one
        /// is in progress. It is set before opening and cleared only in the catch path. Opens the
        /// file into the static workbook, gets or creates the sheet by name, runs fc.Action on it
        /// and saves.
        /// </summary>
        private static void RunWorkWithExcel(object a)
        {
            if (!((Func_Class_WorkWithExcel)a).block)
            {
                Func_Class fc = ((Func_Class_WorkWithExcel)a).fc;
                string filePath = ((Func_Class_WorkWithExcel)a).filePath;
                string sheetName = ((Func_Class_WorkWithExcel)a).sheetName;
                try
                {
                    ((Func_Class_WorkWithExcel)a).block = true;
                    ExcelCom exel = new ExcelCom();
                    xlWorkBook = exel.OpenFile(filePath);
                    var workSheet = exel.GetSheet(xlWorkBook, sheetName);
                    fc.Action(workSheet);
                    exel.Save(xlWorkBook);
                }
                catch (Exception ex)
                {
                    // The dialog result is turned into text and compared with the text of
                    // DialogResult.Retry. Retry closes the failed Excel and repeats the sequence
                    // once; an exception in that second attempt is not caught here and leaves the
                    // thread after the finally block runs.
                    string mess = System.Windows.Forms.MessageBox.Show($"{ex.ToString()}", "Превышено время ожидания ответа от Excel", MessageBoxButtons.RetryCancel, MessageBoxIcon.Stop).ToString();
                    if ((DialogResult.Retry.ToString().Equals(mess)))
                    {
                        new ExcelCom().DesposeWorkBookAndApp();
                        ExcelCom exel = new ExcelCom();
                        xlWorkBook = exel.OpenFile(filePath);
                        var workSheet = exel.GetSheet(xlWorkBook, sheetName);
                        fc.Action(workSheet);
                        exel.Save(xlWorkBook);
                        ((Func_Class_WorkWithExcel)a).block = false;
                    }
                    else { ((Func_Class_WorkWithExcel)a).block = false; }
                }
                finally
                {
                    // Each run closes the workbook and quits the Excel it started.
                    new ExcelCom().DesposeWorkBookAndApp();
                } }
        }
        /// <summary>
        /// get_Address returns an absolute address such as "$A$1:$B$2"; splitting on ':' keeps the
        /// top-left cell "$A$1", and a single cell passes through unchanged.
        /// </summary>
        public string Selector(xl.Range cell)//ок
        {
            string S = Convert.ToString(cell.get_Address()).Split(':')[0];
            return S;
        }
        #endregion

        #region Методы получения данных
        public List<string> GetRange(xl.Worksheet xlWorkSheet, string xy1, string xy2)//ок
        { //1D
            try
            {
                List<double> lstDou = new List<double>();
                List<string> lst = new List<string>();
                List<string> lstp = new List<string>();
                // For a multi-cell range Value is a 1-based 2D object array, and Cast enumerates
                // it row by row, so "A1","B2" gives A1, B1, A2, B2. Empty cells become null
                // entries. A single-cell range returns a scalar, so this conversion throws, and
                // the catch returns null.
                System.Array array = xlWorkSheet.Range[xy1, xy2].Value;

                lst = array.Cast<object>().Select(x => x?.ToString()).ToList();
                return lst;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show($"GetRange{ex.ToString()}");
                return null;
            }
        }
        public List<Mc_Class> GetRangeMc_Class(xl.Worksheet xlWorkSheet, string xy1, string xy2)//ок
        { //3D
            try
            {
                xl.Range otRange = xlWorkSheet.Range[xy1, xy2];

                return ReadCells(otRange);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show($"GetRangeMc_Class{ex.ToString()}");
                return null;
            }
        }
        /// <summary>
        /// Walks the range column by column, top to bottom within each column. For each cell it
        /// keeps its position, its absolute address, Value2 (raw value, dates as numbers) and Text
        /// (the displayed string). Each cell costs several COM calls.
        /// </summary>
        private List<Mc_Class> ReadCells(xl.Range a)
        {
            List<Mc_Class> lst_MC = new List<Mc_Class>();
            for (int i = a.Column; i < a.Column + a.Columns.Count; i++)
            {
                for (int j = a.Row; j < a.Row + a.Rows.Count; j++)
                {
                    // The address is taken from the static xlApp's Cells rather than from range a,
                    // so xlApp must already be set by OpenFile. Only row j and column i affect the
                    // result.
                    string sel = Selector(xlApp.Cells[j, i] as xl.Range);
                    object vallue1 = a.Worksheet.Cells[j, i].Value2;
                    object vallue2 = a.Worksheet.Cells[j, i].Text;
                    Mc_Class mc_Class = new Mc_Class();
                    mc_Class.Row = j;
                    mc_Class.Column = i;
                    mc_Class.Cell = sel;
                    mc_Class.Value = vallue1;
                    mc_Class.Text = vallue2;
                    lst_MC.Add(mc_Class);
                }
            }
            return lst_MC;
        }
        /// <summary>
        /// Same conversion as GetRange, but any failure, including a single-cell range, returns
        /// null silently.
        /// </summary>
        public List<string> GetRangeRow(xl.Worksheet xlWorkSheet, string xy1, string xy2)//ок
        {
            try
            {
                //1D
                System.Array array = xlWorkSheet.Range[xy1, xy2].Value;
                return array.Cast<object>().Select(x => x?.ToString()).ToList();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Cast&lt;string&gt; throws InvalidCastException if any element is not a string; the empty
        /// initial array is replaced.
        /// </summary>
        private string[] ArrayToStrings(System.Array a)//ок
        {
            string[] array = new string[0];
            array = a.Cast<string>().ToArray();
            return array;
        }
        /// <summary>
        /// Cast&lt;double&gt; needs every element to be a boxed double; a null or string cell value
        /// throws. ToString uses the current culture.
        /// </summary>
        private string[] ArrayDoublesToStrings(System.Array a)//ок
        {
            string[] array = new string[0];
            array = a.Cast<double>().Select(x => x.ToString()).ToArray();
            return array;
        }
        private List<string> ArrayToStringList(System.Array a)//ок
        {
            string[] array = new string[0];
            array = a.Cast<string>().ToArray();
            List<string> lst = array.ToList<string>();
            return lst;
        }
        private List<string> ArrayDoublesToStringList(System.Array a)//ок
        {
            string[] array = new string[0];
            array = a.Cast<double>().Select(x => x.ToString()).ToArray();
            List<string> lst = array.ToList<string>();
            return lst;
        }
        /// <summary>
        /// Text is the cell's displayed, formatted string, which can differ from the stored value,
        /// for example "####" in a narrow column.
        /// </summary>
        public string GetValue(xl.Worksheet xlWorkSheet, int row, int column)//ок
        {
            string value = xlWorkSheet.Cells[row, column].Text;
            return value;
        }
        public List<string> GetValuesColumn1(xl.Worksheet xlWorkSheet, int column)//ок
        {
            try
            {
                List<string> lst = new List<string>();

                // Reads rows 1 to the used row count plus one, one cell at a time. GetRowsCount is
                // called again on every pass. Null text is stored as an empty string so the list
                // keeps one entry per row.
                for (int i = 1; i <= GetRowsCount(xlWorkSheet) + 1; i++)
                {
                    if (GetValue(xlWorkSheet, i, column) == null) { lst.Add(""); }
                    else { lst.Add(GetValue(xlWorkSheet, i, column)); }
                }

                return lst;
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show($" GetValuesColumn1{column}   {ex.ToString()}");
                return null;
            }
        }
        /// <summary>
        /// Same per-cell read as the overload above, but rows before numberStart are skipped. There
        /// is no try block here, so COM errors reach the caller.
        /// </summary>
        public List<string> GetValuesColumn1(xl.Worksheet xlWorkSheet, int column, int numberStart)//ok
        {
            List<string> lst = new List<string>();

            for (int i = 1; i <= GetRowsCount(xlWorkSheet) + 1; i++)
            {
                if (i >= numberStart)
                {
                    if (GetValue(xlWorkSheet, i, column) == null) { lst.Add(""); }
                    else { lst.Add(GetValue(xlWorkSheet, i, column)); }
                }

            }
            return lst;
        }
        public void GetValuesColumn2(xl.Worksheet xlWorkSheet, int column, int numberStart)
        {
            try
            {
                // The end row comes from the used range of xlApp's active sheet, not from
                // xlWorkSheet.
                var v = xlWorkSheet.Range[xlWorkSheet.Cells[numberStart, column], xlWorkSheet.Cells[GetRowsCount(Excel.ExcelCom.xlApp.ActiveSheet), column]];
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show($"GetValuesColumn2{ex.ToString()}");
            }
        }
        /// <summary>
        /// Reads the column in one Range.Value call. Column 3 with 10 used rows reads "C1" to
        /// "C11", one row past the count. Empty cells come back as null.
        /// </summary>
        public List<string> GetValuesColumn(xl.Worksheet xlWorkSheet, int column)//ок
        {
            try
            {
                List<string> lst = new List<string>();
                string xy1 = $"{RangeParser(column)}1";
                string xy2 = $"{RangeParser(column)}{GetRowsCount(xlWorkSheet) + 1}";
                lst = GetRange(xlWorkSheet, xy1, xy2);
                return lst;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show($"GetValuesColumn{ex.ToString()}");
                return null;
            }
        }
        /// <summary>
        /// Unlike the overload above, the end row is the used row count itself. Column 3,
        /// numberStart 2, 10 used rows reads "C2" to "C10". If numberStart equals that count, the
        /// range is a single cell and GetRange returns null.
        /// </summary>
        public List<string> GetValuesColumn(xl.Worksheet xlWorkSheet, int column, int numberStart)//ок
        {
            try
            {
                List<string> lst = new List<string>();
                string xy1 = $"{RangeParser(column)}{numberStart}";
                string xy2 = $"{RangeParser(column)}{GetRowsCount(xlWorkSheet)}";
                lst = GetRange(xlWorkSheet, xy1, xy2);
                return lst;
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show($"GetValuesColumn{ex.ToString()}");
                return null;
            }
        }
        /// <summary>
        /// Here numberStart is a column number. Row 5, numberStart 2 and 6 used columns read "B5"
        /// to "F5".
        /// </summary>
        public List<string> GetValuesRows(xl.Worksheet xlWorkSheet, int row, int numberStart)//ок
        {
            try
            {
                List<string> lst = new List<string>();
                int column = GetColumnsCount(xlWorkSheet);
                string xy1 = $"{RangeParser(numberStart)}{row}";
                // The row is read from column numberStart up to the used column count. Like the row count,
                // this equals the last column only when the used range starts at column A.
                string xy2 = $"{RangeParser(column)}{row}";
                lst = GetRange(xlWorkSheet, xy1, xy2);
                return lst;
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show($"GetValuesRows{ex.ToString()}");
                return null;
            }
        }
        #endregion

        #region Манипуляции со строками и колонками
        //Методы могут выполняться некорректно если лист и эксель закрыт.
        public void DeleteRow(xl.Worksheet xlWorkSheet, int row)//OK
        {
            // A reference like "5:5" selects the whole row; deleting it moves every lower row up
            // by one, so callers looping over rows must adjust their index.
            string rowe = Convert.ToString(row) + ":" + Convert.ToString(row);
            xl.Range range1 = xlWorkSheet.Rows[rowe] as xl.Range;
            range1.EntireRow.Delete();
        }
        /// <summary>
        /// Rows.Count of UsedRange is a count, not the last row number. For a used range B3:D10 it
        /// returns 8, and the column count is 3.
        /// </summary>
        public int GetRowsCount(xl.Worksheet xlWorkSheet)//OK
        {
            return xlWorkSheet.UsedRange.Rows.Count;
        }
        public int GetColumnsCount(xl.Worksheet xlWorkSheet)//OK
        {
            return xlWorkSheet.UsedRange.Columns.Count;
        }
        #endregion

        #region Методы установки данных
        /// <param name="xlWorkSheet">Worksheet</param>
        /// <param name="row">Строка</param>
        /// <param name="column">Колонка</param>
        /// <param name="value">Значение</param>
        public void SetValue(xl.Worksheet xlWorkSheet, int row, int column, string value)//OK
        {
            // Text format is applied before the value so Excel keeps the string as entered, for
            // example "007" keeps its leading zeros instead of becoming 7.
            xlWorkSheet.Cells[row, column].NumberFormat = "@";
            xlWorkSheet.Cells[row, column].Value = value;
            
        }
        /// <summary>
        /// Writes the elements downward in a single column, starting at xy2 when xy1 is "A1" and at
        /// xy1 otherwise. With "A1","C3" and two values, it writes C3 and C4; with "B2", it writes
        /// B2 and B3. The array must hold doubles, which are turned into culture-formatted strings.
        /// Errors go to a message box.
        /// </summary>
        public void SetRangePirog(xl.Worksheet xlWorkSheet, string xy1, string xy2, System.Array array)
        {
            try
            {
                int column = 0;
                int row = 0;
                if (xy1 == "A1")
                {
                    column = (xlWorkSheet.Range[xy2] as xl.Range).Column;
                    row = (xlWorkSheet.Range[xy2] as xl.Range).Row;
                }
                else
                {
                    xl.Range XLRange = (xlWorkSheet.Range[xy1, xy2] as xl.Range);
                    column = (xlWorkSheet.Range[xy1] as xl.Range).Column;
                    row = (xlWorkSheet.Range[xy1] as xl.Range).Row;
                }
                xl.Range XLRange_2 = xlWorkSheet.Range[xlWorkSheet.Cells[row, column], xlWorkSheet.Cells[row + array.Length - 1, column]];
                System.Array array2 = new string[20000];
                string[] arrays = ArrayDoublesToStrings(array);
                foreach (string s in arrays)
                {
                    // Here the value is written first and the text format applied after it.
                    xlWorkSheet.Cells[row, column].Value = s;
                    xlWorkSheet.Cells[row, column].NumberFormat = "@";
                    row += 1;
                }
            }
            catch (Exception ex)
            {

                System.Windows.Forms.MessageBox.Show($"SetRangePirog{ex.ToString()}");
            }
        }
        /// <summary>
        /// Same start-cell rule as SetRangePirog, but array must be a one-dimensional string[]. A
        /// string[,] from ListStringToArrayCloumn fails the cast. Each cell gets numberFormat
        /// before Value2, and errors reach the caller.
        /// </summary>
        public void SetRangeCellPirog(xl.Worksheet xlWorkSheet, string xy1, string xy2, System.Array array, string numberFormat)
        {
            int column = 0;
            int row = 0;
            if (xy1 == "A1")
            {
                column = (xlWorkSheet.Range[xy2]).Column;
                row = (xlWorkSheet.Range[xy2]).Row;
            }
            else
            {
                column = (xlWorkSheet.Range[xy1] as xl.Range).Column;
                row = (xlWorkSheet.Range[xy1] as xl.Range).Row;
            }
            xl.Range XLRange_2 = xlWorkSheet.Range[xlWorkSheet.Cells[row, column], xlWorkSheet.Cells[row + array.Length - 1, column]];
            string[] array2 = ((string[])array);
            foreach (string s in array2)
            {
                xlWorkSheet.Cells[row, column].NumberFormat = numberFormat;
                xlWorkSheet.Cells[row, column].Value2 = s;
                row += 1;
            }
        }
        #endregion

        #region Работа с Excel
        public xl.Workbook OpenFileNoNull(string filePath)//ОК 
        {
            // Each call starts a new Excel application and overwrites both static fields.
            Excel.ExcelCom.xlApp = new xl.Application();
            Excel.ExcelCom.xlWorkBook = xlApp.Workbooks.Open(filePath);
            return xlWorkBook;
        }
        public xl.Workbook OpenFile(string filePath)//ОК 
        {
            xlApp = new xl.Application();
            xlWorkBook = xlApp.Workbooks.Open(filePath);
            return xlWorkBook;
        }
        /// <summary>
        /// Обявили Exel и выбираем лист
        /// </summary>
        /// <param name="xlWorkBook"></param>
        /// <param name="indexSheet"></param>
        /// <returns></returns>
        public xl.Worksheet GetSheet(xl.Workbook xlWorkBook, int indexsheet)//ок
        {
            // Worksheets is 1-based, so index 1 is the first sheet; a missing index throws a
            // COMException.
            return xlWorkBook.Worksheets[indexsheet];
        }
        public xl.Worksheet RenameSheet(xl.Workbook xlWorkBook, int indexsheet, string Name)//ок
        {
            xl.Worksheet ws;
            ws = xlWorkBook.Worksheets[indexsheet];
            // Excel rejects a name that another sheet already uses, or one with invalid
            // characters, by throwing.
            ws.Name = Name;
            return ws;
        }
        public xl.Worksheet GetSheet(xl.Workbook xlWorkBook, string name)//ок
        {
            xl.Worksheet existing = null;
            // A missing sheet name throws a COMException, which is swallowed so existing stays
            // null.
            try { existing = xlWorkBook.Worksheets[name]; }
            catch (COMException) { }
            if (existing != null)
            { return existing; }
            else
            {
                // Before is left missing and After is the first sheet, so the new sheet becomes
                // the second one. With sheets "X" and "Y", a new "Z" ends up between them.
                xl.Worksheet xlWorkSheet_MainCopy = (xl.Worksheet)xlWorkBook.Worksheets.Add(Type.Missing, xlWorkBook.Worksheets[1], 1, Type.Missing);
                xlWorkSheet_MainCopy.Name = name;
                return xlWorkBook.Worksheets[name];
            }
        }
        //Индексация с 1
        public void CopySheetAfter(xl.Workbook xlWorkBook, string name)
        {
            // The sheet is copied to after the current last sheet.
            xlWorkBook.Worksheets[name].Copy(Type.Missing, xlWorkBook.Worksheets[xlWorkBook.Worksheets.Count]);
        }
        public void CopySheetAfter(xl.Workbook xlWorkBook, int NumberSheet)
        {
            // NumberSheet is 1-based; the copy lands after the current last sheet.
            xlWorkBook.Worksheets[NumberSheet].Copy(Type.Missing, xlWorkBook.Worksheets[xlWorkBook.Worksheets.Count]);
        }
        public int GetSheetsCount(xl.Workbook xlWorkBook)
        {

            return xlWorkBook.Worksheets.Count;
        }
        public List<string> GetSheetsNames(xl.Workbook xlWorkBook)
        {
            var list_string = new List<string>();
            // Names are returned in the workbook's tab order.
            foreach (xl.Worksheet item in xlWorkBook.Worksheets)
            {
                list_string.Add($"{item.Name}");
            }
            return list_string;
        }
        public List<xl.Worksheet> GetSheets(xl.Workbook xlWorkBook)
        {
            var list_string = new List<xl.Worksheet>();
            foreach (xl.Worksheet item in xlWorkBook.Worksheets)
            {
                list_string.Add(item);
            }
            return list_string;
        }
        public xl.Worksheet AddSheet(xl.Workbook xlWorkBook, string Name)
        {
            try
            {
                // Excel adds the new sheet before the active sheet; it is then given Name.
                xl.Worksheet ws = (xl.Worksheet)xlWorkBook.Worksheets.Add();
                // If renaming throws, for example on a duplicate name, the new sheet is already
                // added and stays with its default name while null is returned.
                ws.Name = Name;
                return ws;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public void AddSheetAfter(xl.Workbook xlWorkBook, xl.Worksheet xlWorkSheet)
        {
            // Adds one unnamed sheet directly after xlWorkSheet.
            xlWorkBook.Worksheets.Add(Type.Missing, xlWorkSheet, 1, Type.Missing);
        }
        public xl.Worksheet AddSheetAfter(xl.Workbook xlWorkBook, string Name)
        {
            // The new sheet always goes after the first sheet, not after the last, and is then
            // looked up again by its new name.
            xl.Worksheet xlWorkSheet_MainCopy = (xl.Worksheet)xlWorkBook.Worksheets.Add(Type.Missing, xlWorkBook.Worksheets[1], 1, Type.Missing);
            xlWorkSheet_MainCopy.Name = Name;
            return xlWorkBook.Worksheets[Name];
        }
        public void DeleteSheet(xl.Workbook xlWorkBook, string Name)
        {
            // Turning off alerts suppresses Excel's delete confirmation. The setting stays off on
            // the shared application afterwards, and xlApp must already be set.
            Excel.ExcelCom.xlApp.DisplayAlerts = false;
            xlWorkBook.Worksheets[Name].Delete();
        }
        public void DeleteSheet(xl.Workbook xlWorkBook, int index)
        {
            Excel.ExcelCom.xlApp.DisplayAlerts = false;
            xlWorkBook.Worksheets[index].Delete();
        }
        public void Save(xl.Workbook xlWorkBook)
        {
            xlWorkBook.Save();
        }
        public void Save(xl.Workbook xlWorkBook, string filePath)
        {
            // SaveAs changes the workbook's path, so later Save calls write to filePath.
            xlWorkBook.SaveAs(filePath);
        }
        #endregion

        #region Static
        public static System.Array ListStringToArrayCloumn(List<string> lst)
        {
            // Builds an n×1 two-dimensional array, the shape Excel expects when one Value
            // assignment fills a column range. Three items give [3,1].
            string[,] arry = new string[lst.Count, 1];
            for (int i = 0; i < lst.Count; i++) { arry[i, 0] = lst[i]; }
            System.Array arr = (System.Array)arry;
            return arr;
        }
        /// <summary>
        /// Builds the same string[,] as ListStringToArrayCloumn; nothing is converted to double.
        /// </summary>
        public static System.Array ListStringToArrayColumnDouble(List<string> lst)
        {
            string[,] arry = new string[lst.Count, 1];
            for (int i = 0; i < lst.Count; i++) { arry[i, 0] = lst[i]; }

            System.Array arr = (System.Array)arry;
            return arr;
        }
        public static System.Array ListStringToArrayCloumn(string[] lst)
        {
            string[,] arry = new string[lst.Length, 1];
            for (int i = 0; i < lst.Length; i++) { arry[i, 0] = lst[i]; }
            System.Array arr = (System.Array)arry;
            return arr;
        }
        #endregion

        #region Закрытие Exel
        /// <summary>
        /// Следует использовать только отдельное приложение без VBA
        /// </summary>
        /// <param name="xlApp"></param>
        /// <param name="xlWorkBook"></param>
        public void DesposeWorkBookAndApp(xl.Application xlApp, xl.Workbook xlWorkBook)
        {
            // Closes the workbook before quitting the application. Any exception is swallowed, so
            // a failed Close also skips Quit and the release of the application.
            try
            {
                if (xlWorkBook != null)
                {
                    xlWorkBook.Close();
                    // FinalReleaseComObject returns the remaining reference count, so the loop
                    // repeats until it reports 0.
                    while (Marshal.FinalReleaseComObject(xlWorkBook) != 0) { }
                    // Nulling the parameter only clears the local copy; the static fields still
                    // hold the released objects.
                    xlWorkBook = null;
                }
                if (xlApp != null)
                {
                    xlApp.Quit();
                    while (Marshal.FinalReleaseComObject(xlApp) != 0) { }
                    xlApp = null;
                }
            }
            catch { }
        }
        public void DesposeWorkBookAndApp()
        {
            // Closes whatever the static fields hold, which is the most recently opened
            // application and workbook.
            DesposeWorkBookAndApp(Excel.ExcelCom.xlApp, Excel.ExcelCom.xlWorkBook);
        }
        public void DesposeWorkBookAndApp(xl.Workbook xlWorkBook)
        {
            DesposeWorkBookAndApp(Excel.ExcelCom.xlApp, xlWorkBook);
        }
        public void DesposeWorkSheet(xl.Worksheet xlWorkSheet)
        {
            // Releases one runtime reference to the sheet; the sheet itself stays in the workbook.
            Marshal.ReleaseComObject(xlWorkSheet);
        }
        #endregion

    }
}
