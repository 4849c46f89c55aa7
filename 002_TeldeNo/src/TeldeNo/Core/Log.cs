using NLog;

namespace TeldeNo.Core
{
    /// <summary>
    /// The add-ins' log, one NLog logger per file type. The first number of Info and Error is the
    /// caller's code for the entry; it is written in front of the text.
    /// </summary>
    public static class Log
    {
        private static Logger For(FileType file) => LogManager.GetLogger("TeldeNo." + file);

        public static void Execution(string command) => For(FileType.System).Info("Execution " + command);

        public static void Info(double code, FileType file, string text) => For(file).Info("[{0}] {1}", code, text);

        public static void Error(int code, FileType file, string text) => For(file).Error("[{0}] {1}", code, text);

        /// <summary>Writes out what the file type's log holds so far.</summary>
        public static void SaveProgress(FileType file) => LogManager.Flush();
    }
}
