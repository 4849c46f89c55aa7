using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using TeldeNo.Forms.McUApp;

namespace TeldeNo.Forms.UserPanels
{
    /// <summary>Turns a localized caption object into its text.</summary>
    public static class StringConverter
    {
        public static string Convert(object value) => value?.ToString() ?? "";
    }

    /// <summary>The family library the insert dialog copies into: its files and the last file inserted (kept in the user's settings).</summary>
    public class FamilyLibrary
    {
        private string lastFile;
        public string Folder { get; private set; }
        public List<string> Files { get; } = new List<string>();

        public static FamilyLibrary Load()
        {
            string last = SettingsStore.Registry.Value("Library_LastFile", "");
            return new FamilyLibrary { lastFile = last == "ERROR" ? "" : last };
        }

        public string GetLastDirectory() => lastFile == "" ? "" : Path.GetDirectoryName(lastFile);

        public void Refresh(string folder)
        {
            Folder = folder;
            Files.Clear();
            Files.AddRange(Directory.GetFiles(folder, "*.rfa").OrderBy(f => f));
        }

        public void SetLastFile(string file) => lastFile = file;

        public void Save()
        {
            if (lastFile != "")
                SettingsStore.Registry.Value("Library_LastFile", lastFile);
        }

        /// <summary>Opens the library folder in the file browser.</summary>
        public void ShowLibrary()
        {
            if (Folder != null)
                Process.Start(Folder);
        }
    }

    public partial class UP_Insert
    {
        private FamilyLibrary library;

        private FamilyLibrary GetLibrary()
        {
            if (library == null)
            {
                library = FamilyLibrary.Load();
                if (Directory.Exists(_path))
                    library.Refresh(_path);
            }
            return library;
        }
    }
}
