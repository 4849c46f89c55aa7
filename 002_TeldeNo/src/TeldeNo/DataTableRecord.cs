using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TeldeNo
{
    /// <summary>
    /// One key of the key workbook. A row holds the key's mark and name, then one column per main
    /// category of the model (the main key's code, empty where the key has none), then the price
    /// group, category and company codes. Codes are named through the key-code tables, whose first
    /// column is the code and second the name; a code a table lacks stays as it is.
    /// </summary>
    public class DataTableRecord
    {
        public string Mark { get; private set; }
        public string Name { get; private set; }
        public string[] Mains { get; private set; }
        public string PriceGroup { get; private set; }
        public string Category { get; private set; }
        public string Company { get; private set; }

        /// <summary>Rows without a mark are left out. companies may be null.</summary>
        public static List<DataTableRecord> FromDataTable(DataTable dt, int mainCategories, DataTable mains, DataTable priceGroups, DataTable categories, DataTable companies)
        {
            var records = new List<DataTableRecord>();
            foreach (DataRow row in dt.Rows)
            {
                string Cell(int i) => i < dt.Columns.Count ? row[i]?.ToString().Trim() : null;
                if (string.IsNullOrEmpty(Cell(0))) continue;
                records.Add(new DataTableRecord
                {
                    Mark = Cell(0),
                    Name = Cell(1),
                    Mains = Enumerable.Range(2, mainCategories).Select(i => NameOf(mains, Cell(i))).ToArray(),
                    PriceGroup = NameOf(priceGroups, Cell(2 + mainCategories)),
                    Category = NameOf(categories, Cell(3 + mainCategories)),
                    Company = NameOf(companies, Cell(4 + mainCategories)),
                });
            }
            return records;
        }

        private static string NameOf(DataTable table, string code)
        {
            if (string.IsNullOrEmpty(code) || table == null || table.Columns.Count < 2) return string.IsNullOrEmpty(code) ? null : code;
            DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => r[0]?.ToString().Trim() == code);
            return row == null ? code : row[1].ToString();
        }
    }
}
