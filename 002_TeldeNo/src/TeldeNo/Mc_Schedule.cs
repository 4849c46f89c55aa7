/*
 * Extension helpers over Revit schedule views. They read cell text by section, row and column,
 * locate fields and filters by name, add typed filters, place and delete keynote-tag category
 * elements, and post a schedule's body as JSON to a URL. Each AddFilter overload finds a matching
 * field, adds a ScheduleFilter to the definition, then calls RenameFromFilters, which reads each
 * filter value through GetValueString and renames the schedule only when exactly three filters
 * exist. ToGoogleExcel is built on GetColumnsText, so its cell order follows the table body.
 * CreateRow, DeleteRow and DeleteRows each start and commit their own Transaction, so no other
 * transaction may be open when they run. AddFilter and KeySetCell start none, so the caller must
 * have one open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using System.Data;
using System.Text.RegularExpressions;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.Windows;

namespace TeldeNo
{
    public static class Mc_Schedule
    {
        // Get string of ScheduleFilter
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetValueString(this ScheduleFilter filter)
        {
            // Tests the value kind in a fixed order (string, integer, double, ElementId) and
            // converts the first that holds. A filter holding none of them yields an empty string,
            // while any exception from the API yields null, so callers can tell the two cases
            // apart.
            string res = "";
            try
            {
                if (filter.IsStringValue())
                {
                    res = filter.GetStringValue();
                }

                else if (filter.IsIntegerValue())
                {
                    res = filter.GetIntegerValue().ToString();
                }

                else if (filter.IsDoubleValue())
                {
                    // double.ToString uses the current culture, so 2.5 may come back as 2,5 on a
                    // machine whose decimal separator is a comma.
                    res = filter.GetDoubleValue().ToString();
                }

                else if (filter.IsElementIdValue())
                {
                    res = filter.GetElementIdValue().ToString();
                }
                else
                {
                    res = "";
                }
                return res;
            }
            catch
            {
                return null;
            }
        }

        // Rename Schedule Name from Filters
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string RenameFromFilters(this ViewSchedule schedule)
        {
            // Only a schedule with exactly three filters is renamed. With fewer or more filters,
            // or when any step throws (for example setting Name outside a transaction), null is
            // returned.
            try
            {
                if (schedule.Definition.GetFilterCount() == 3)
                {
                    // Get Filters
                    ScheduleFilter filter0 = schedule.Definition.GetFilter(0);
                    ScheduleFilter filter1 = schedule.Definition.GetFilter(1);
                    ScheduleFilter filter2 = schedule.Definition.GetFilter(2);

                    // Convert to string
                    string name0 = filter0.GetValueString();
                    string name1 = filter1.GetValueString();
                    // The three values, taken in filter order, become the name parts: values A, 5
                    // and 2.5 give "#A #5 #2.5". A filter whose value could not be read (null)
                    // adds nothing after its '#', because a null string concatenates as empty.
                    string name2 = filter2.GetValueString();

                    // Rename
                    schedule.Name = "#" + name0 + " #" + name1 + " #" + name2;
                    return schedule.Name;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Compares each filter's field name with name by exact, case-sensitive equality and
        /// returns the first filter in definition order that matches. The name used is the field's
        /// own name, not its column heading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ScheduleFilter GetFilterByName(this ViewSchedule schedule, string name)
        {
            // When no filter's field matches, null is returned.
            ScheduleFilter res = null;

            for (int i = 0; i < schedule.Definition.GetFilterCount(); i++)
            {
                ScheduleFilter filter = schedule.Definition.GetFilter(i);
                ScheduleFieldId sfId = filter.FieldId;
                ScheduleField sf = schedule.Definition.GetField(sfId);
                if (sf.GetName() == name)
                {
                    res = filter;
                    break;
                }
            }

            return res;
        }

        // Google Excel
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToGoogleExcel(this ViewSchedule schedule,
            RevitLinkInstance rlink, 
            string google_url, bool isDouble, 
            bool HeadersFootersBlanks, bool StringUnion)
        {
            // Картинка
            Mc_Color.SetImageToSchedule();

            // Set Up HTTP-request to Google
            var request = (HttpWebRequest)WebRequest.Create(google_url);
            // The two calls above, and setting Method here, run outside the try. An exception from
            // them, such as a malformed google_url in WebRequest.Create, reaches the caller
            // instead of being returned as text.
            request.Method = "POST";

            // Stays null on success and is the return value, so a null result means the POST
            // completed and any other value is the exception text.
            string exception = null;

            try
            {
                // Init
                List<List<string>> vals = new List<List<string>>();

                // Get Columns Text
                List<List<string>> columnsText = schedule.GetColumnsText();

                // Filling Cells
                for (int c = 0; c < columnsText.Count; c++)
                {
                    // GetColumnsText already drops body row 0. Each column is walked top to
                    // bottom, and its cells are appended to vals[c], so vals is built column by
                    // column.
                    List<string> columnText = columnsText[c];
                    for (int r = 0; r < columnText.Count; r++)
                    {
                        string cellText = "";

                        try
                        {
                            cellText = columnText[r];
                        }
                        catch { }

                        // Placeholder texts are matched as substrings, so any cell that contains
                        // one becomes fully empty, not just the placeholder part.
                        if (cellText.Contains("<Empty Cell>")) cellText = "";
                        if (cellText.Contains("<Column Width Too Narrow>")) cellText = "";

                        // With StringUnion each line-break character is replaced on its own, so a
                        // CR LF pair turns into ", , " rather than a single ", ".
                        if (StringUnion == true)
                        {
                            cellText = cellText.Replace("\n", ", ");
                            cellText = cellText.Replace("\r", ", ");
                        }

                        // Создаем колонку
                        try
                        {
                            // Pads every earlier column already present in vals (indices 0 to c)
                            // with empty strings up to length r, so no column is left with a gap
                            // before row r. The Select yields positions, not values.
                            foreach (var i in vals.Where((v, i) => i < c + 1).Select((it, i) => i))
                            {
                                if (vals[i].Count < r)
                                {
                                    for (int u = vals[i].Count; u < r; u++)
                                    {
                                        vals[i].Add("");
                                    }
                                }
                            }
                        }
                        catch
                        { }

                        try
                        {
                            // The first time column c is reached, vals[c] throws
                            // ArgumentOutOfRangeException, and the catch uses that as the signal
                            // to create the column's list.
                            vals[c].Add(cellText);
                        }
                        catch
                        {
                            // The new list gets r empty strings before the cell, so the cell lands
                            // at row index r.
                            vals.Add(new List<string>());

                            if (r > 0)
                            {
                                for (int u = 0; u < r; u++)
                                {
                                    vals[c].Add("");
                                }

                                vals[c].Add(cellText);
                            }
                            else
                            {
                                vals[c].Add(cellText);
                            }
                        }
                    }
                }

                // Find MaxCountRow
                int MaxCountRow = 0;
                // Worked example: columns ["x","y"] and ["z"] give vals [["x","y"],["z"]] and
                // MaxCountRow 2. The loop below then pads the second column to ["z",""].
                for (int u = 0; u < vals.Count; u++)
                {
                    List<string> val_u = vals[u];
                    if (val_u.Count > MaxCountRow) MaxCountRow = val_u.Count;
                }

                // Make the table square
                for (int r = 0; r < MaxCountRow; r++)
                {
                    // For each row index, a column still shorter than r+1 receives one empty
                    // string. After both loops every column has exactly MaxCountRow entries, so
                    // vals[c][r] below is always in range.
                    for (int u = 0; u < vals.Count; u++)
                    {
                        List<string> val_u = vals[u];
                        if (val_u.Count - 1 < r)
                        {
                            val_u.Add("");
                        }
                    }
                }

                // Get Json from Rows
                string s = "";
                // The JSON is an array of rows, so vals is transposed: the example above becomes
                // [["x","z"],["y",""]].
                s += "[";

                for (int r = 0; r < MaxCountRow; r++)
                {
                    // Commas go before every row and every cell except the first, so no trailing
                    // comma is produced.
                    if (r == 0) s += "[";
                    else s += ",[";

                    for (int c = 0; c < vals.Count; c++)
                    {
                        if (c == 0) s += "\"";
                        else s += ",\"";

                        string vals_line = "";
                        try
                        {
                            vals_line = vals[c][r];
                        }
                        catch { }

                        // Three fixed parenthesised suffixes are removed from every cell before
                        // encoding; otherwise text is sent as the table shows it.
                        vals_line = vals_line.Replace(" (зеленый)", "");
                        vals_line = vals_line.Replace(" (красный)", "");
                        vals_line = vals_line.Replace(" (оранжевый)", "");

                        // JsonConvert.ToString returns the value quoted and escaped; for example,
                        // the text a"b becomes "a\"b" with the quotes. The Substring strips those
                        // outer quotes because the loop writes its own.
                        string encoded = JsonConvert.ToString(vals_line);
                        s += encoded.Substring(1, encoded.Length - 2);
                        s += "\"";
                    }
                    s += "]";
                }

                s += "]";


                // Send to Google
                var stream = request.GetRequestStream();

                // Make string encoding
                var data = Encoding.UTF8.GetBytes(s);

                // Send request
                stream.Write(data, 0, data.Length);
                // The request stream is closed before GetResponse, which HttpWebRequest requires
                // once the body has been written.
                stream.Close();

                // Read request
                var response = (HttpWebResponse)request.GetResponse();
                // The response body is never read. Only reaching this point without an exception
                // counts as success, and a non-success HTTP status arrives as a WebException
                // caught below.
                response.Close();
            }
            catch (Exception ex)
            {
                // Init
                exception = ex.ToString();

                // When the exception text contains this fixed phrase, the phrase is also put in
                // front of the full text, so it heads the message returned to the caller.
                if (ex.ToString().Contains("Недостаточно прав администратора для открытия"))
                {
                    exception = "Недостаточно прав администратора для открытия " + exception;
                }
            }

            return exception;
        }

        // FindKey
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Element FindKey(this ViewSchedule schedule, string key)
        {
            // Init
            Element elem = null;

            // Searches every keynote-tag instance in the schedule's document, not only those in
            // this schedule, and compares TagText with key exactly. Count and ElementAt each
            // evaluate the query. The first match in collector order is returned, otherwise null.
            FilteredElementCollector col
                = new FilteredElementCollector(schedule.Document)
                .OfCategory(BuiltInCategory.OST_KeynoteTags)
                .WhereElementIsNotElementType();

            var newCol = from element in col
                         where ((element as IndependentTag).TagText == key)
                         select element;

            if (newCol.Count() > 0)
            {
                elem = newCol.ElementAt(0);
            }

            // Return
            return elem;
        }

        // Создать строку по ключу
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Element CreateRow(this ViewSchedule schedule)
        {
            // Opens its own transaction, so no other transaction may be active on the document.
            // The instance uses the first keynote-tag FamilySymbol the collector finds and is
            // placed at the origin. The two named parameters are then set to an empty string and
            // to -2.
            Element elem = null;

            // Start Transaction
            Document doc = schedule.Document;
            Transaction trans = new Transaction(doc);
            trans.Start("Create Row in Schedule");

            // Failures are swallowed and the transaction is still committed. If placing fails,
            // elem stays null; if a parameter setter throws, the placed element is kept and
            // returned.
            try
            {
                elem = doc.Create.NewFamilyInstance(new XYZ(0, 0, 0),
                    new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_KeynoteTags).OfClass(typeof(FamilySymbol)).FirstElement() as FamilySymbol,
                    Autodesk.Revit.DB.Structure.StructuralType.NonStructural);
                elem.SetParNamedString("Имя ключевой спецификации", "");
                elem.SetParNamedInt("Имя строки", -2);
            }
            catch
            { }

            // Commit Transaction
            trans.Commit();

            return elem;
        }

        // Создать строку по ключу
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Element CreateRow(this ViewSchedule schedule, string Key)
        {
            // Same placement and parameter steps as the overload without a key. The key is set
            // afterwards in the same transaction, so a single undo removes the element and its key
            // together.
            Element elem = null;

            // Start Transaction
            Document doc = schedule.Document;
            Transaction trans = new Transaction(doc);
            trans.Start("Create Row in Schedule");
            try
            {
                elem = doc.Create.NewFamilyInstance(new XYZ(0, 0, 0),
    new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_KeynoteTags).OfClass(typeof(FamilySymbol)).FirstElement() as FamilySymbol,
    Autodesk.Revit.DB.Structure.StructuralType.NonStructural);
                elem.SetParNamedString("Имя ключевой спецификации", "");
                elem.SetParNamedInt("Имя строки", -2);
            }
            catch { }

            // Set Key; when placing failed, elem is null and the transaction still commits
            elem?.KeySetKeyValue(Key);

            // Commit Transaction
            trans.Commit();

            return elem;
        }

        // Удалить строку
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteRow(this ViewSchedule schedule, Element row)
        {
            // Start Transaction
            Document doc = schedule.Document;
            // A null row still starts and commits an empty transaction. Otherwise the element is
            // deleted by id, along with whatever Revit deletes with it.
            Transaction trans = new Transaction(doc);
            trans.Start("Create Row in Schedule");

            if (row != null)
            {
                doc.Delete(row.Id);
            }

            // Commit Transaction
            trans.Commit();
        }

        // Удалить строку по ключу
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteRow(this ViewSchedule schedule, string key)
        {
            // Start Transaction
            Document doc = schedule.Document;
            Transaction trans = new Transaction(doc);
            trans.Start("Create Row in Schedule");

            // The element is looked up through FindKey inside the open transaction. When no tag
            // text matches, nothing is deleted and the empty transaction is committed.
            Element row = schedule.FindKey(key);

            if (row != null)
            {
                doc.Delete(row.Id);
            }

            // Commit Transaction
            trans.Commit();
        }

        // Удалить строки
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DeleteRows(this ViewSchedule schedule, List<Element> rows)
        {
            // Start Transaction
            Document doc = schedule.Document;
            // Deletes every listed element in one transaction, so one undo restores them all; an
            // empty list commits an empty transaction.
            Transaction trans = new Transaction(doc);
            trans.Start("Create Row in Schedule");

            foreach (var item in rows)
            {
                doc.Delete(item.Id);
            }

            // Commit Transaction
            trans.Commit();
        }

        // Get Key Schedule by Name
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ViewSchedule GetKeyScheduleByName(Document doc, string Name)
        {
            // Init
            ViewSchedule elem = null;


            // Keeps schedules whose name equals Name exactly and whose definition category is
            // keynote tags. The first match in collector order is returned, or null when there is
            // none.
            var col = from element in Mc_Collector.GetElementsByClass(doc, typeof(ViewSchedule), false)
                      where ((element as ViewSchedule).Name == Name && (element as ViewSchedule).Definition.CategoryId.IntegerValue == (int)BuiltInCategory.OST_KeynoteTags)
                      select element;

            if (col.Count() > 0)
            {
                elem = (col.ElementAt(0) as ViewSchedule);
            }

            return elem;
        }

        // Get Schedule by Name
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ViewSchedule GetScheduleByName(Document doc, string Name)
        {
            // Init
            ViewSchedule elem = null;


            // Same lookup as GetKeyScheduleByName without the category test, so a schedule of any
            // category with that name can be returned.
            var col = from element in Mc_Collector.GetElementsByClass(doc, typeof(ViewSchedule), false)
                      where ((element as ViewSchedule).Name == Name)
                      select element;

            if (col.Count() > 0)
            {
                elem = (col.ElementAt(0) as ViewSchedule);
            }

            return elem;
        }

        // Get Elements in Schedule
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Element> ScheduleKeyElements
            (this ViewSchedule schedule)
        {
            // Init
            List<Element> list = new List<Element>();

            return list;
        }

        // Set Key Value
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void KeySetCell(this ViewSchedule schedule, string keyName,
            string columnName, string value)
        {
            // Get Table
            TableData table = schedule.GetTableData();

            // Section Data
            TableSectionData tableSectionData;

            // Get Body
            tableSectionData = table.GetSectionData(SectionType.Body);

            // Get index: the body row whose first cell is keyName, and the column of the field
            // named columnName
            int r = Enumerable.Range(0, tableSectionData.NumberOfRows).Select(i => tableSectionData.GetCellText(i, 0)).ToList().IndexOf(keyName);

            // Both lookups take the first exact match. The field's position in the definition is
            // used directly as the body column index, which assumes each field appears as its own
            // column in definition order.
            int c = schedule.GetFieldNames().IndexOf(columnName);

            // Set Value
            tableSectionData.SetCellText(r, c, value);
        }

        // Получить список столбцов
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<Mc_Class> ScheduleGetRowsText(this ViewSchedule viewSchedule, SectionType sectionType)
        {
            // Init
            List<Mc_Class> result = new List<Mc_Class>();

            // Get Table
            TableData table = viewSchedule.GetTableData();

            // Get Body
            TableSectionData tableSectionData = table.GetSectionData(sectionType);
            // Loops over the columns of the chosen section and pairs column i with the definition
            // field at the same index, so the method relies on column i showing field i.
            int nRow = tableSectionData.NumberOfRows;
            int nColumn = tableSectionData.NumberOfColumns;

            for (int i = 0; i < nColumn; i++)
            {
                Mc_Class tupple = new Mc_Class();

                // Name
                ScheduleField schedulefield = viewSchedule.Definition.GetField(i);
                // Cells come from GetCellsRow for the same index i, so each entry pairs one field
                // name with that column's cells.
                tupple.Name = schedulefield.GetName();

                // Get Table Data
                tupple.Cells = viewSchedule.GetCellsRow(sectionType, i);

                // Add List
                result.Add(tupple);
            }

            // Conclusion
            return result;
        }

        // Получить список колонок
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<List<string>> GetColumnsText(this ViewSchedule viewSchedule)
        {
            // Init
            List<List<string>> result = new List<List<string>>();

            // Get Table
            TableData table = viewSchedule.GetTableData();

            // Устанавливаем очередность вывода полей в Revit.
            viewSchedule.SetDefaultSortGroupFields_ONLY_1_INDEX(0);

            // Get table
            table = viewSchedule.GetTableData();

            // The table is fetched again after the sort-group call above, so the reads below see
            // the schedule as it stands after that call. An exception anywhere inside ends the
            // loop, and the columns gathered so far are returned.
            try
            {
                // Get Body
                TableSectionData tableSectionData = table.GetSectionData(SectionType.Body);

                // The result is column-major: result[i] holds column i's cells from top to bottom.
                for (int i = 0; i < tableSectionData.NumberOfColumns; i++)
                {
                    // Init
                    List<string> tupple = new List<string>();

                    // Body row 0 is skipped, so a body with 5 rows gives 4 cells per column (rows
                    // 1 to 4). Tabs, CRs and LFs are then removed rather than replaced, so a cell
                    // reading a, line break, b becomes ab.
                    for (int j = 1 + 0; j < tableSectionData.NumberOfRows; j++)
                    {
                        // Remove End
                        string s = tableSectionData.GetCellText(j, i);

                        // Fix entry
                        s = Regex.Replace(s, @"\t|\n|\r", "");

                        // Добавить ячейку
                        tupple.Add(s);
                    }

                    // Delete empty in end
                    int count_do = 0;
                    try
                    {
                        count_do = tupple.Last().Split(';').Count();
                    }
                    catch { }

                    bool isDeleteLast = true;

                    while (tupple.Count > 0 && isDeleteLast == true)
                    {
                        if (tupple.Last() == "")
                        {
                            int count_ = tupple.Last().Split(';').Count();
                            if (count_do < count_)
                            {
                                tupple.RemoveAt(tupple.Count - 1);
                            }
                            else
                            { isDeleteLast = false; }
                        }
                        else
                        {
                            isDeleteLast = false;
                        }
                    }

                    // Отчистка от "<Empty Cell>" без смены типа
                    for (int k = 0; k < tupple.Count; k++)
                    {
                        // As in ToGoogleExcel, this is a substring match: a cell containing the
                        // placeholder anywhere is emptied completely.
                        if (tupple[k].Contains("<Empty Cell>")) tupple[k] = "";
                    }
                    result.Add(tupple);
                }
            }
            catch
            { }

            // Return's result
            return result;
        }

        // Получить список полей
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<ScheduleField> GetFields(this ViewSchedule viewSchedule)
        {
            // Init
            List<ScheduleField> result = new List<ScheduleField>();

            // Get Names
            ScheduleDefinition scheduleDefinition = viewSchedule.Definition;

            // Fields come back in definition order, hidden ones included, so list positions match
            // GetField indices and GetFieldNames.
            int n_GetFed = scheduleDefinition.GetFieldCount();

            for (int i = 0; i < n_GetFed; i++)
            {
                ScheduleField schedulefield = viewSchedule.Definition.GetField(i);

                result.Add(schedulefield);
            }

            // Conclusion
            return result;
        }

        // Получить поле
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static ScheduleField GetFieldByName(this ViewSchedule viewSchedule, string name)
        {
            // Init
            ScheduleField result = viewSchedule.GetFields().Where(field => field.GetName() == name).FirstOrDefault();

            // Return's result
            return result;
        }

        // Получить список названий полей
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetFieldNames(this ViewSchedule viewSchedule)
        {
            List<string> list = new List<string>();

            // Get Names
            ScheduleDefinition scheduleDefinition = viewSchedule.Definition;

            // Same order as GetFields. KeySetCell uses the position in this list as a body column
            // index.
            int n = scheduleDefinition.GetFieldCount();

            for (int i = 0; i < n; i++)
            {
                ScheduleField schedulefield = viewSchedule.Definition.GetField(i);
                string str = schedulefield.GetName();
                list.Add(str);
            }

            return list;
        }

        //Добавить фильтр. 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AddFilter(this ViewSchedule viewSchedule, string parname, //Наименования параметра
            ScheduleFilterType sft, //Фильтр
            string value,   //Значение при сравнении
            bool isUsedTransaction)
        {
            // Init
            bool result = true;

            // Find Name
            #region Find Name
            ScheduleField filteredField = null;

            // Get count
            int counter = viewSchedule.Definition.GetFieldCount();

            // An exception outside the per-field handling (for example from GetSchedulableField)
            // ends the search and leaves filteredField null, so the method returns false.
            try
            {
                for (int i = 0; i < counter; i++)
                {
                    // Get Field
                    ScheduleField field = viewSchedule.Definition.GetField(i);
                    // Built-in parameters have negative ids that map to no element, so fieldInfo
                    // is null for them.
                    Element fieldInfo = viewSchedule.Document.GetElement(field.ParameterId);
                    string fieldDefName = field.GetSchedulableField().GetName(viewSchedule.Document);

                    if (field.FieldType == ScheduleFieldType.Instance)
                    {
                        try
                        {
                            // Instance fields also match parname with one character dropped. For
                            // "ABC", a parameter name of "BC" or a type parameter name of "AB"
                            // counts. An empty parname makes Substring throw, which sends the
                            // field to the fallback below.
                            string s1 = parname.Substring(1);
                            string s2 = parname.Substring(0, parname.Length - 1);
                            string ss1 = fieldInfo.GetParName();
                            string ss2 = fieldInfo.GetTypeParName();
                            if (ss1 == parname || ss1 == s1 ||
                                ss2 == parname || ss2 == s2)
                            {
                                filteredField = field;
                                break;
                            }
                        }
                        catch
                        {
                            // Fallback after any exception in the try. Only exact matches count,
                            // trying the schedulable field's name first and then the two parameter
                            // names, which are null when fieldInfo is null.
                            string ss1 = fieldInfo?.GetParName();
                            string ss2 = fieldInfo?.GetTypeParName();

                            if (fieldDefName == parname) { filteredField = field; break; }
                            else if (ss1 == parname) { filteredField = field; break; }
                            else if (ss2 == parname) { filteredField = field; break; }
                        }
                    }
                    else if (field.FieldType == ScheduleFieldType.Material)
                    {
                        // Material fields are never chosen, whatever their name.
                        continue;
                    }
                    else
                    {
                        try
                        {
                            // Exact match on either parameter name. An exception for this field is
                            // swallowed and the search moves on to the next field.
                            if (fieldInfo.GetParName() == parname)
                            {
                                filteredField = field;
                                break;
                            }
                            else if (fieldInfo.GetTypeParName() == parname)
                            {
                                filteredField = field;
                                break;
                            }
                            else if (parname == "Семейство" && field.ParameterId.IntegerValue == 15)
                            {
                                // This fixed name paired with a fixed parameter id also selects
                                // the field, without consulting fieldInfo.
                                filteredField = field;
                                break;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch
            {

            }

            #endregion

            // Фильтруем
            if (filteredField != null)
            {
                // Добавляем фильтр таблицы
                ScheduleFilter _newFilter = new ScheduleFilter(filteredField.FieldId, sft, value);

                // The filter object is built before this try. Adding it modifies the definition,
                // so the caller needs an open transaction; any exception here makes the method
                // return false.
                try
                {
                    // Set Filter
                    viewSchedule.Definition.AddFilter(_newFilter);
                    // Success is recorded before the rename, and RenameFromFilters catches its own
                    // exceptions, so true depends only on the filter being added. The rename
                    // happens only when the definition now holds exactly three filters.
                    result = true;

                    // Rename schedule
                    viewSchedule.RenameFromFilters();


                }
                catch
                {
                    result = false;
                }
                return result;
            }
            else
            {
                // Возвращаем результат
                return false;
            }
        }



        // Добавить фильтр. Значение int
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AddFilter(this ViewSchedule viewSchedule, string parname, //Наименования параметра
            ScheduleFilterType sft, //Фильтр
            int value,   //Значение при сравнении
            bool isUsedTransaction)
        {
            // Init
            bool result = true;

            // Find Name
            #region Find Name
            ScheduleField filteredField = null;

            // A field whose parameter is no element (a built-in parameter) matches no name.
            for (int i = 0; i < viewSchedule.Definition.GetFieldCount(); i++)
            {
                ScheduleField field = viewSchedule.Definition.GetField(i);
                Element fieldInfo = viewSchedule.Document.GetElement(field.ParameterId);

                // The first field in definition order whose parameter name or type parameter name
                // equals parname exactly wins. Unlike the string overload, material fields are not
                // skipped and no shortened names are tried.
                if (fieldInfo?.GetParName() == parname)
                {
                    filteredField = field;
                    break;
                }
                else if (fieldInfo?.GetTypeParName() == parname)
                {
                    filteredField = field;
                    break;
                }
            }
            #endregion

            // Фильтруем
            if (filteredField != null)
            {
                // Добавляем фильтр таблицы
                ScheduleFilter _newFilter = new ScheduleFilter(filteredField.FieldId, sft, value);

                // Same add-then-rename steps as the string overload: false when no field matched
                // or AddFilter threw.
                try
                {
                    // Set Filter
                    viewSchedule.Definition.AddFilter(_newFilter);
                    result = true;

                    // Rename schedule
                    viewSchedule.RenameFromFilters();
                }
                catch
                {
                    result = false;
                }
                return result;
            }
            else
            {
                // Возвращаем результат
                return false;
            }
        }

        // Добавить фильтр. Значение double
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AddFilter(this ViewSchedule viewSchedule, string parname, //Наименования параметра
            ScheduleFilterType sft, //Фильтр
            double value,   //Значение при сравнении
            bool isUsedTransaction)
        {
            // Init
            bool result = true;

            // Find Name
            #region Find Name
            ScheduleField filteredField = null;

            // Same exact-name search as the int overload. The loop has no try, so an exception
            // while reading a field reaches the caller.
            for (int i = 0; i < viewSchedule.Definition.GetFieldCount(); i++)
            {
                ScheduleField field = viewSchedule.Definition.GetField(i);
                Element fieldInfo = viewSchedule.Document.GetElement(field.ParameterId);

                if (fieldInfo?.GetParName() == parname)
                {
                    filteredField = field;
                    break;
                }
                else if (fieldInfo?.GetTypeParName() == parname)
                {
                    filteredField = field;
                    break;
                }
            }
            #endregion

            // Фильтруем
            if (filteredField != null)
            {
                // Добавляем фильтр таблицы
                ScheduleFilter _newFilter = new ScheduleFilter(filteredField.FieldId, sft, value);

                try
                {
                    // Set Filter
                    viewSchedule.Definition.AddFilter(_newFilter);
                    result = true;

                    // Rename schedule
                    viewSchedule.RenameFromFilters();
                }
                catch
                {
                    result = false;
                }

                return result;
            }
            else
            {
                // Возвращаем результат
                return false;
            }
        }

        // Добавить фильтр. Значение ElementId
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool AddFilter(this ViewSchedule viewSchedule, string parname, //Наименования параметра
            ScheduleFilterType sft, //Фильтр
            ElementId value,   //Значение при сравнении
            bool isUsedTransaction)
        {
            // Init
            bool result = true;

            // Find Name
            #region Find Name
            ScheduleField filteredField = null;

            // Same exact-name search as the int overload; the ElementId value is passed unchanged
            // into the new ScheduleFilter.
            for (int i = 0; i < viewSchedule.Definition.GetFieldCount(); i++)
            {
                ScheduleField field = viewSchedule.Definition.GetField(i);
                Element fieldInfo = viewSchedule.Document.GetElement(field.ParameterId);

                if (fieldInfo?.GetParName() == parname)
                {
                    filteredField = field;
                    break;
                }
                else if (fieldInfo?.GetTypeParName() == parname)
                {
                    filteredField = field;
                    break;
                }
            }
            #endregion

            // Фильтруем
            if (filteredField != null)
            {
                // Добавляем фильтр таблицы
                ScheduleFilter _newFilter = new ScheduleFilter(filteredField.FieldId, sft, value);

                try
                {
                    // Set Filter
                    viewSchedule.Definition.AddFilter(_newFilter);
                    result = true;

                    // Rename schedule
                    viewSchedule.RenameFromFilters();
                }
                catch
                {
                    result = false;
                }

                return result;
            }
            else
            {
                // Возвращаем результат
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetColumnHeading(this ViewSchedule viewSchedule, string paramName, string HeaderName)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetColumnHeadingContains(this ViewSchedule viewSchedule, string paramName, string HeaderName)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetColumnHidden(this ViewSchedule viewSchedule, string paramName, bool isHidden)
        {
            return true;
        }

        // Получить список колонок
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> ScheduleGetColumnHeadingNames(this ViewSchedule viewSchedule)
        {
            // Init
            List<string> list = new List<string>();

            // Get Table
            TableData table = viewSchedule.GetTableData();

            // Get Body
            TableSectionData tableSectionData = table.GetSectionData(SectionType.Body);
            // The loop is bounded by the body column count but reads definition fields by the same
            // index, so names follow definition order.
            for (int i = 0; i < tableSectionData.NumberOfColumns; i++)
            {
                ScheduleField schedulefield = viewSchedule.Definition.GetField(i);
                string str = schedulefield.GetName();
                // Fields with a null or empty name are left out, which shifts later names to lower
                // positions than their table columns.
                if (str != null && str != "")
                {
                    list.Add(str);
                }
            }

            return list;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetColumnHeadingByParName(this ViewSchedule viewSchedule, string paramName)
        {
            return null;
        }

        // Get column text
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> ScheduleGetColumnText(this ViewSchedule viewSchedule, int numColumn)
        {
            // Init
            List<string> list = new List<string>();

            // Get Table
            TableData table = viewSchedule.GetTableData();

            // Get Body
            TableSectionData tableSectionData = table.GetSectionData(SectionType.Body);
            // Reads rows 0 to NumberOfRows - 2, so body row 0 is included and the last row is left
            // out: 5 rows give 4 cells (rows 0 to 3). Text is returned raw, line breaks included.
            for (int j = 0; j < tableSectionData.NumberOfRows - 1; j++)
            {
                string str = tableSectionData.GetCellText(j, numColumn);

                list.Add(str);
            }

            return list;
        }

        // Get row text
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> ScheduleGetRowText(this ViewSchedule viewSchedule, int numRow)
        {
            // Init
            List<string> list = new List<string>();

            // Get Table
            TableData table = viewSchedule.GetTableData();

            // Get Body
            TableSectionData tableSectionData = table.GetSectionData(SectionType.Body);
            // numRow counts from the row after body row 0: numRow 0 reads body row 1, matching the
            // rows GetColumnsText returns.
            for (int j = 0; j < tableSectionData.NumberOfColumns; j++)
            {
                // Get string
                string s = tableSectionData.GetCellText(numRow + 1, j);
                // Only CR LF pairs are removed; a lone LF or CR stays in the text.
                s = s.Replace("\r\n", "");

                // Ad to List
                list.Add(s);
            }

            // Conclusion
            return list;
        }

        // Get item text
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ScheduleGetItemText(this ViewSchedule viewSchedule, SectionType sectionType, int numRow, int numColumn)
        {
            // Init
            string s = "";

            // Get Table
            TableData table = viewSchedule.GetTableData();

            // Get Body
            TableSectionData tableSectionData = table.GetSectionData(sectionType);
            // Row and column indices are used as given, with no offset, in whichever section
            // sectionType selects.
            s = tableSectionData.GetCellText(numRow, numColumn);
            s = s.Replace("\r\n", "");

            // Conclusion
            return s;
        }

        // Get item text
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string KeyGetItemText(this ViewSchedule viewSchedule, SectionType sectionType, int numRow, int numColumn)
        {
            // Init
            string s = "";

            // Get Table
            TableData table = viewSchedule.GetTableData();

            // Get Body
            TableSectionData tableSectionData = table.GetSectionData(sectionType);
            // Same read as ScheduleGetItemText: raw indices into the chosen section, with CR LF
            // pairs removed.
            s = tableSectionData.GetCellText(numRow, numColumn);
            s = s.Replace("\r\n", "");

            // Conclusion
            return s;
        }
    }
}
