using System.IO;
using Newtonsoft.Json;

namespace TeldeNo
{
    /// <summary>
    /// TeldeNo's settings, read from a JSON file: the shared folder that holds the shared parameter
    /// files and the chats (a network share, or a local folder).
    /// </summary>
    public class SettingsMC
    {
        public const string FilePath = @"C:\ProgramData\TeldeNo\SettingsMC.json";

        public string pathToFilesOfSharedParameters { get; set; } = "";

        /// <summary>The settings in the file, or the defaults when there is no file.</summary>
        public static SettingsMC GetSettings()
        {
            try
            {
                return JsonConvert.DeserializeObject<SettingsMC>(File.ReadAllText(FilePath));
            }
            catch (IOException)
            {
                return new SettingsMC();
            }
        }
    }
}
