/*
 * Static text-file helpers keyed by a path or file name, with WriterTxtFile overloaded to take
 * either a list of lines or a single string.
 */
using System.Collections.Generic;

namespace UtilFile
{
    public class Txt
    {
        public static void WriterTxtFileDialog(string FileName, List<string> lst_str)
        {
        }

        public static List<string> ReadTxtFile(string FilePathName)
        {
            return default;
        }

        public static bool IsReadTxtFile(string FilePathName)
        {
            return true;
        }

        public static void WriterTxtFile(string FilePathName, List<string> lst)
        {
        }

        public static void WriterTxtFile(string FilePathName, string str)
        {
        }

    }
}
