/*
 * String extension helpers for Revit work: building uppercased keys from file paths or unique ids,
 * splitting on separator characters, stripping a fixed set of punctuation, and mapping text
 * between the comma-separated rus and rvt lists. The GetGuid overloads look up a shared parameter
 * by name in the current ExtSolution document. Each later overload adds one more filter, and every
 * overload returns Guid.Empty when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Autodesk.Revit.DB;
using System.Text.RegularExpressions;

namespace Quavevia.Revit.DB
{
    public static partial class McString
    {
        public static string ToMcStrByFile(this string value)
        {
            // The ".rvt" test runs on a lowercased copy, so ".RVT" also counts. Without it the
            // value is only uppercased and not trimmed; with it the trimmed value goes through the
            // FilePath={0} template via F, and that result is uppercased.
            return value.ToLower().IndexOf(".rvt", StringComparison.Ordinal) == -1
                       ? value.ToUpper()
                       : @"FilePath={0}".F(value.Trim()).ToUpper();
        }

        public static string ToMcStrByUniqueId(this string value)
        {
            return "UniqueID={0}".F(value.Trim()).ToUpper();
        }

        /// <summary>
        /// Фабричный метод. Возвращает представление строки номера продукта (профиля) в качестве класса Mc, в котором полю Number присваевается значение строки
        /// </summary>
        /// <param name="value">Строка с описанием обозначения продукта (профиля)</param>
        /// <returns></returns>
        public static McStringTo Mc(this string value)
        {
            return new McStringTo(value);
        }

        /// <summary>
        /// Фабричный метод. Позволяет сразу отолучить параметр относящийся к типу аннотации по заданному обозначению MC
        /// </summary>
        /// <param name="name">Объект обозначения продукта (профиля)</param>
        /// <param name="bic">Категория элемента к которой относится параметр</param>
        /// <returns>Парметр, относящийся к заданной категории и с совпадающим обозначением принадлежности, которое задаётся полям Device</returns>
        public static McParameter Parameter(this McStringTo name, BuiltInCategory bic)
        {
            return new McParameter(name.Value, bic);
        }

        /// <summary>
        /// Возвращает список строк, разделённых символом-разделителем
        /// </summary>
        /// <param name="value">Строка для разделения</param>
        /// <param name="sep">Символ-разделитель</param>
        /// <returns>Коллекция разделённых строк</returns>
        public static List<string> Split(this string value, string sep)
        {
            // Each character of sep is its own separator, not the whole string: "a-b_c" split by
            // "-_" gives a, b and c. Empty pieces between adjacent separators are kept.
            return value.Split(sep.ToCharArray()).ToList();
        }

        public static List<string> Split(this string value, string sep, string sep2)
        {
            // The separators are the distinct characters found in either string.
            return value.Split(sep.ToCharArray().Union(sep2.ToCharArray()).ToArray()).ToList<string>();
        }

        public static List<string> Split(this string value, List<string> lst_sep)
        {
            var lst_char = new List<char>();
            // Only the first character of each separator string is used; an empty string in the
            // list makes First() throw.
            lst_sep.ForEach(c => lst_char.Add(c.ToCharArray().First()));
            return value.Split(lst_char.ToArray()).ToList<string>();
        }

        public static string FamilyID(this McElement elink)
        {
            // All whitespace is removed from both parts before they are joined: name "Beam A" and
            // article " 12 3" give "BeamA123".
            return Regex.Replace(elink.name, @"\s+", "") + Regex.Replace(elink.params_ArtikulU, @"\s+", "");
        }

        public static string ToRvt(this string val)
        {
            // For each character that equals an entry of the rus list, the rvt entry at the index
            // iii returns is emitted. Characters that match no entry produce nothing.
            return (from ch in val from x in rus.Split(',') where x == ch.ToString() select rvt.Split(',')[iii(rus.Split(','), x.ToString())] into newCh select newCh).Aggregate(string.Empty, (current, newCh) => current + newCh);
        }

        public static string ToWin(this string val)
        {
            // The reverse of ToRvt: entries are matched in the rvt list and taken from the rus
            // list, with the same handling of unmatched characters.
            return (from ch in val from x in rvt.Split(',') where x == ch.ToString() select rus.Split(',')[iii(rvt.Split(','), x.ToString())] into newCh select newCh).Aggregate(string.Empty, (current, newCh) => current + newCh);
        }

        public static Guid GetGuid(this string s)
        {
            // Returns the GUID of the first shared parameter whose name matches exactly
            // (case-sensitive).
            SharedParameterElement result = ExtSolution.Document.GetElements<SharedParameterElement>(typeof(SharedParameterElement))
                                                       .OfType<SharedParameterElement>()
                                                       .FirstOrDefault(p => p.Name.Equals(s));

            return result?.GuidValue ?? Guid.Empty;
        }

        public static Guid GetGuid(this string s, ParameterType typePar)
        {
            // Also requires the parameter's definition to have the given ParameterType.
            SharedParameterElement result = ExtSolution.Document.GetElements<SharedParameterElement>(typeof(SharedParameterElement))
                                                       .OfType<SharedParameterElement>()
                                                       .ToList()
                                                       .FirstOrDefault(p => p.Name.Equals(s) && p.GetDefinition().ParameterType == typePar);

            return result?.GuidValue ?? Guid.Empty;
        }

        public static Guid GetGuid(this string s, ParameterType typePar, bool isInstance)
        {
            // Also checks how the definition is bound in the document: isInstance true needs an
            // InstanceBinding, and any other result matches false.
            var param = new FilteredElementCollector(ExtSolution.Doc)
                       .OfClass(typeof(SharedParameterElement))
                       .OfType<SharedParameterElement>()
                       .FirstOrDefault(p => p.Name.Equals(s) && p.GetDefinition().ParameterType == typePar && (ExtSolution.Doc.ParameterBindings.get_Item(p.GetDefinition()) is InstanceBinding) == isInstance);
            return param?.GuidValue ?? Guid.Empty;
        }

        /// <summary>
        /// Возвращает строку с заглавной первой буквой
        /// </summary>
        /// <param name="source">Исходная строка</param>
        /// <returns>Строка с заглавной первой буквой</returns>
        public static string ToUpperFirstLetter(this string source)
        {
            // Null and empty input both return an empty string, not null.
            if(string.IsNullOrEmpty(source))
            {
                return string.Empty;
            }

            // Only the first character changes: "abc" becomes "Abc".
            char letter = char.ToUpper(source[0]);
            string result = letter + source.Substring(1);

            return result;
        }

        public static string RevitSymbolsValid(this string str)
        {
            // Removes every occurrence of each listed character; "a<b>/c" becomes "abc".
            return str
                  .Replace("<", "")
                  .Replace(">", "")
                  .Replace("{", "")
                  .Replace("}", "")
                  .Replace("[", "")
                  .Replace("]", "")
                  .Replace("|", "")
                  .Replace(";", "")
                  .Replace(":", "")
                  .Replace("?", "")
                  .Replace("`", "")
                  .Replace("~", "")
                  .Replace("^", "")
                  .Replace(@"\", "")
                  .Replace(@"/", "");
        }

        public static string RevitSymbolsValid(this string str, char symbol)
        {
            // Removes every occurrence of the given character.
            return str.Replace(symbol.ToString(), "");
        }
    }
}
