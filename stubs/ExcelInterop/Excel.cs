// Stands in for Excel's COM interop types (Microsoft.Office.Interop.Excel). Not Excel: workbooks are
// .xlsx files opened with EPPlus, with the members the add-in calls, enough for its code to run.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; }
        public bool DisplayAlerts { get; set; } = true;
        internal Workbook Active { get; set; }
        /// <summary>The first sheet of the workbook opened last.</summary>
        public dynamic ActiveSheet => Active?.Worksheets[1];
        public Range Cells => ((Worksheet)ActiveSheet).Cells;
        public void Quit() { Active?.Close(); Active = null; }
    }

    public class Workbooks
    {
        private readonly Application app;
        internal Workbooks(Application app) { this.app = app; }
        public Workbook Open(string Filename)
        {
            if (!File.Exists(Filename)) throw new COMException($"'{Filename}' could not be found.");
            return app.Active = new Workbook(new ExcelPackage(new FileInfo(Filename)));
        }
    }

    public class Workbook
    {
        internal readonly ExcelPackage Package;
        internal Workbook(ExcelPackage package) { Package = package; Worksheets = new Sheets(this); }
        public Sheets Worksheets { get; }
        public void Save() => Package.Save();
        public void SaveAs(object Filename) => Package.SaveAs(new FileInfo((string)Filename));
        public void Close() => Package.Dispose();
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook book;
        internal Sheets(Workbook book) { this.book = book; }
        private ExcelWorksheets All => book.Package.Workbook.Worksheets;
        public int Count => All.Count;
        /// <summary>By 1-based position or by name; a missing sheet throws a COMException.</summary>
        public dynamic this[object Index]
        {
            get
            {
                var ws = Index is string name ? All[name] : Convert.ToInt32(Index) >= 1 && Convert.ToInt32(Index) <= Count ? All[Convert.ToInt32(Index)] : null;
                if (ws == null) throw new COMException($"Sheet '{Index}' not found.");
                return new Worksheet(book, ws);
            }
        }
        /// <summary>A new sheet goes after After, else before Before, else before the first sheet.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int n = this.Count + 1;
            while (All[$"Sheet{n}"] != null) n++;
            var ws = All.Add($"Sheet{n}");
            Place(ws.Name, Before as Worksheet, After as Worksheet);
            return new Worksheet(book, ws);
        }
        internal void Place(string name, Worksheet before, Worksheet after)
        {
            if (after != null) All.MoveAfter(name, after.Name);
            else All.MoveBefore(name, (before?.Name) ?? All[1].Name);
        }
        public IEnumerator GetEnumerator() => All.Select(ws => new Worksheet(book, ws)).ToList().GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly ExcelWorksheet Sheet;
        internal Worksheet(Workbook book, ExcelWorksheet sheet) { Book = book; Sheet = sheet; }
        public string Name { get => Sheet.Name; set => Sheet.Name = value; }
        public Range Cells => new Range(this, 1, 1, ExcelPackage.MaxRows, ExcelPackage.MaxColumns);
        public Range Rows => new Range(this, 1, 1, ExcelPackage.MaxRows, ExcelPackage.MaxColumns, RangeKind.Rows);
        public Range UsedRange => Sheet.Dimension == null ? new Range(this, 1, 1, 1, 1)
            : new Range(this, Sheet.Dimension.Start.Row, Sheet.Dimension.Start.Column, Sheet.Dimension.End.Row, Sheet.Dimension.End.Column);
        /// <summary>ws.Range[cell1, cell2]: addresses ("A1", "A1:C3") or ranges; two give their bounding area.</summary>
        public RangeSelector Range => new RangeSelector(this);
        public void Move(object Before = null, object After = null) => Book.Worksheets.Place(Name, Before as Worksheet, After as Worksheet);
        public void Copy(object Before = null, object After = null)
        {
            string name = Name;
            for (int n = 2; Book.Package.Workbook.Worksheets[name] != null; n++) name = $"{Name} ({n})";
            Book.Package.Workbook.Worksheets.Add(name, Sheet);
            Book.Worksheets.Place(name, Before as Worksheet, After as Worksheet);
        }
        public void Delete() => Book.Package.Workbook.Worksheets.Delete(Sheet);
    }

    public class RangeSelector
    {
        private readonly Worksheet ws;
        internal RangeSelector(Worksheet ws) { this.ws = ws; }
        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                Range a = ws.At(Cell1), b = Cell2 == null ? a : ws.At(Cell2);
                return new Range(ws, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column), Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastColumn, b.LastColumn));
            }
        }
    }

    internal enum RangeKind { Cells, Rows, Columns }

    public class Range
    {
        private readonly Worksheet ws;
        private readonly RangeKind kind;
        internal readonly int LastRow, LastColumn;
        internal Range(Worksheet ws, int row, int column, int lastRow, int lastColumn, RangeKind kind = RangeKind.Cells)
        { this.ws = ws; Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn; this.kind = kind; }

        public int Row { get; }
        public int Column { get; }
        public Worksheet Worksheet => ws;
        public Range Rows => new Range(ws, Row, Column, LastRow, LastColumn, RangeKind.Rows);
        public Range Columns => new Range(ws, Row, Column, LastRow, LastColumn, RangeKind.Columns);
        public Range EntireRow => new Range(ws, Row, 1, LastRow, ExcelPackage.MaxColumns, RangeKind.Rows);
        public int Count => kind == RangeKind.Rows ? LastRow - Row + 1 : kind == RangeKind.Columns ? LastColumn - Column + 1 : (LastRow - Row + 1) * (LastColumn - Column + 1);

        /// <summary>range[row, column] is the cell relative to this range's first cell; range["2:2"] an address on the sheet.</summary>
        public Range this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is string address) return ws.At(address);
                int r = Row + Convert.ToInt32(RowIndex) - 1, c = Column + (ColumnIndex == null ? 0 : Convert.ToInt32(ColumnIndex) - 1);
                return new Range(ws, r, c, r, c);
            }
        }

        private ExcelRange Cells => ws.Sheet.Cells[Row, Column, LastRow, LastColumn];

        /// <summary>One cell: its value; several: a 1-based [rows, columns] array of values.</summary>
        public dynamic Value
        {
            get
            {
                if (Row == LastRow && Column == LastColumn) return ws.Sheet.Cells[Row, Column].Value;
                var values = Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++) values.SetValue(ws.Sheet.Cells[r, c].Value, r - Row + 1, c - Column + 1);
                return values;
            }
            set { Cells.Value = value; }
        }
        public dynamic Value2 { get => Value; set => Value = value; }
        public dynamic Text => ws.Sheet.Cells[Row, Column].Text;
        public dynamic NumberFormat { get => Cells.Style.Numberformat.Format; set => Cells.Style.Numberformat.Format = (string)value; }

        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, object ReferenceStyle = null, object External = null, object RelativeTo = null)
            => Row == LastRow && Column == LastColumn ? ExcelCellBase.GetAddress(Row, Column, true) : ExcelCellBase.GetAddress(Row, Column, LastRow, LastColumn, true);

        /// <summary>Deletes the range's rows; the rows below move up.</summary>
        public void Delete() => ws.Sheet.DeleteRow(Row, LastRow - Row + 1);
    }

    public static class RangeAddress
    {
        internal static Range At(this Worksheet ws, object cell)
        {
            if (cell is Range range) return range;
            var a = new ExcelAddress((string)cell);
            return new Range(ws, a.Start.Row, a.Start.Column, a.End.Row, a.End.Column);
        }
    }
}
