/*
 * Wraps the Excel.Application COM object behind methods for ranges, cells, sheets, workbooks,
 * formatting and macros. As shown, every void member has an empty body and every member returning
 * a value returns null. So no COM call is made, the private fields keep null, and callers must
 * treat each returned object, string or list as null.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace ExcelInterop
{
  /// <summary>
  /// Представляет COM объект [Excel.Application].
  /// </summary>
  internal class ExcelApplication
  {
    /// <summary>
    /// Const, so its value is copied into calling assemblies at compile time.
    /// </summary>
    public const string ProgId = "Excel.Application";
    private object _application;
    private object _workbooks;
    private object _workbook;
    private object _worksheets;
    private object _worksheet;
    private object _range;

    /// <summary>
    /// Write-only: with no getter, reading Visible does not compile, and the setter discards its
    /// value.
    /// </summary>
    public bool Visible { set { } }

    public object GetRange(string address) => null;

    public object GetCell(string column, int row) => null;

    public void Quit() { }

    public void Activate() { }

    public void SelectRange(string range) { }
    public void MergeCells(string from, string to) { }
    public void SetColumnWidth(string column, int width) { }

    public void SetRowHeight(int height) { }

    public void SetNumber(string cell, double value) { }

    public void SetDecimal(string cell, double value) { }

    public void SetFontSize(string range, int size) { }

    public string GetText(string cell) => null;

    public string FormatText(object value, string format) => null;

    public void SetFontColor(string range, int color) { }

    public void SetBackColor(string range, int color) { }

    public void SetCellValue(int row, int column, string value) { }

    public void ClearRange(string range) { }

    public void AutoFitColumns(string range) { }

    public void FormatRangeWithCulture(string from, string to, string format, CultureInfo culture) { }

    public void SetRangeSize(string range, int width, int height) { }

    /// <summary>
    /// Ignores all five arguments as shown, so no enum value changes any result.
    /// </summary>
    public void SetBorders(
      string from,
      string to,
      ExcelApplication.LineType lineType,
      ExcelApplication.WeightBorder weight,
      ExcelApplication.LineStyle style)
    { }

    public void RunMacro(bool wait, object[] parameters) { }

    public void OpenWorkbook(string path) { }

    public object GetSheetByIndex(int index) => null;

    public object GetRangeOffset(string cell, int offset) => null;

    public void ReleaseObject(object comObject) { }

    public object GetActiveSheet() => null;

    public object GetColumn(object index) => null;

    /// <summary>
    /// Returns null rather than an empty list, so a foreach over the result throws
    /// NullReferenceException.
    /// </summary>
    public System.Collections.Generic.List<string> GetSheetNames() => null;

    public object GetWorksheet(string name) => null;

    public object GetWorkbookAt(int index) => null;

    public object InvokeMethod(object target, object[] arguments) => null;

    public void Save() { }

    public object GetNamedItem(object key) => null;

    public object GetItem(object key) => null;

    private void OnWorkbookClosed(object sender, EventArgs e) { }

    public void CloseApplication() { }

    /// <summary>
    /// Members start at 1, so default(LineStyle), which is 0, matches no named member.
    /// </summary>
    public enum LineStyle
    {
      xlDouble = 1,
      xlNormal = 2,
    }

    public enum LineType
    {
      xlVerticalLeft = 1,
      xlVerticalRight = 2,
      xlHorisontalTop = 3,
      xlHorisontalBottom = 4,
    }

    /// <summary>
    /// Values run from 1 to 4, but a cast from any other int still compiles and yields an unnamed
    /// value.
    /// </summary>
    public enum WeightBorder
    {
      xlThin = 1,
      xlNormal = 2,
      xlThick = 3,
      xlHighThick = 4,
    }
  }
}
