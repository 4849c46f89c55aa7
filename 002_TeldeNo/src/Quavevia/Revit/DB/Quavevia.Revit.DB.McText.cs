using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Quavevia.Revit.DB
{
    public class McText
    {
        /// <summary>
        /// Возвращает представление текстового файла в построчном варианте
        /// </summary>
        /// <param name="path_file">Путь до текстового файла в котором разделение строк идёт по символу Enter</param>
        /// <param name="lst_separator">Список разделителей, по которым разделяются данные внутри строк</param>
        /// <returns>Список строк текстового файла</returns>
        public static List<McRow> GetRows(string path_file, List<string> lst_separator)
        {
            // Encoding.Default is the system ANSI code page, so a file in another encoding can be
            // misread.
            var streamReader = new StreamReader(path_file, Encoding.Default);

            var lst = new List<McRow>();

            string line;
            while((line = streamReader.ReadLine()) != null)
            {
                // Each line of the file becomes one McRow, and empty lines are kept as rows.
                lst.Add(new McRow(line, lst_separator));
            }
            // Close runs only if every read succeeds, because an exception leaves the reader open.
            streamReader.Close();
            return lst;
        }

        /// <summary>
        /// Возвращает представление текстового файла в построчном варианте
        /// </summary>
        /// <param name="path_file">Путь до текстового файла в котором разделение строк идёт по символу Enter</param>
        /// <param name="separator">Разделитель, по которым разделяются данные внутри строк</param>
        /// <returns>Список строк текстового файла</returns>
        public static List<McRow> GetRows(string path_file, string separator)
        {
            // Wraps the single separator in a list so both overloads share the same reading logic.
            var lst_separator = new List<string>();
            lst_separator.Add(separator);

            return GetRows(path_file, lst_separator);
        }
    }
}
