using System.IO;
using Newtonsoft.Json.Linq;

namespace TeldeNo.Core
{
    public static class DataInitialization
    {
        /// <summary>
        /// Reads TeldeNo.config.json next to the assembly. Its "mirBasePath" (relative paths are
        /// taken from the assembly's folder) becomes Data.mirBasePath. A missing file throws.
        /// </summary>
        public static void ReadConfigFile()
        {
            string dir = Path.GetDirectoryName(typeof(DataInitialization).Assembly.Location);
            JObject config = JObject.Parse(File.ReadAllText(Path.Combine(dir, "TeldeNo.config.json")));
            Data.mirBasePath = Path.GetFullPath(Path.Combine(dir, (string)config["mirBasePath"]));
        }
    }
}
