using System.Collections.Generic;
namespace Quavevia.Revit.DB
{
    /// <summary>
    /// A table row made of cells in column order, each cell knowing its own index.
    /// </summary>
    public class McRow
    {
        public double Height { get; set; }
        public List<McCell> Cells { get; set; }
        public string Separator { get; set; }
        /// <summary>
        /// The element the row was read from; left out of the JSON export.
        /// </summary>
        public McElement TheRelementInfo { get; set; }
        /// <summary>
        /// Each string becomes a cell whose index is its position, so "a","b" turn into cells 0 and
        /// 1.
        /// </summary>
        public McRow(List<string> lst_string)
        {
            List<McCell> cells = new List<McCell>();
            for (int i = 0; i < lst_string.Count; i++)
            {
                var new_cell = CreateCell(lst_string[i], i);
                cells.Add(new_cell);
            }
            this.Cells = cells;
        }
        /// <summary>
        /// Takes the list as given, without copying it or renumbering the cells.
        /// </summary>
        public McRow(List<McCell> lst_string)
        {
            this.Cells = lst_string;
        }
        /// <summary>
        /// Splits a text line into cells; every separator's first character splits.
        /// </summary>
        public McRow(string line, List<string> lst_separator) : this(line.Split(lst_separator))
        {
            Separator = lst_separator.Count > 0 ? lst_separator[0] : null;
        }
        public int Count() => Cells.Count;
        /// <summary>
        /// Pads the row with empty cells up to count.
        /// </summary>
        public void ResetCount(int count)
        {
            for (int i = Cells.Count; i < count; i++)
                Cells.Add(CreateCell(string.Empty, i));
        }
        private McCell CreateCell(string text, int index)
        {
            var new_cell = new McCell(text, index);
            return new_cell;
        }
    }
}
