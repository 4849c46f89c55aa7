using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace TeldeNo.Forms.Filters
{
    public partial class CustomFilters
    {
        /// <summary>The custom filters of the window's panel.</summary>
        private Mc_Parameters_collection collection;

        /// <summary>The filter being edited takes the name typed.</summary>
        private void UpdateFilter()
        {
            if (this_filter != null) this_filter.Filter_name = TextBox_Name.Text;
        }

        /// <summary>Saves the filter with its name and comment: as a new filter of the panel (number 0), else in its place.</summary>
        private void ConfirmButton_Click(object sender, RoutedEventArgs e)
        {
            this_filter.Filter_name = TextBox_Name.Text;
            this_filter.Comment = TextBox_Comment.Text;
            if (number_filter == 0) collection.Mc_What_Parameter_collection.Add(this_filter);
            else collection.Mc_What_Parameter_collection[number_filter - 1] = this_filter;
            collection.Save();
            DialogResult = true;
        }
    }

    /// <summary>The ribbon panel a custom filter belongs to.</summary>
    public enum RevitButtonEnum { Panel_0 = 0, Panel_1 = 1, Panel_2 = 2 }

    public enum RevitButtonType { B_0 = 0, B_1 = 1, B_null = 2 }

    /// <summary>A custom filter: its name and comment.</summary>
    public class Mc_FilterCustomItem
    {
        public string Filter_name { get; set; }
        public string Comment { get; set; }
    }

    /// <summary>The custom filters of a panel and button type, kept in the settings.</summary>
    public class Mc_Parameters_collection
    {
        private readonly string key;

        public Mc_Parameters_collection(RevitButtonEnum panel, RevitButtonType type)
        {
            key = $"filters_{(int)panel}_{type}";
            string saved = SettingsManager.ReadSetting(key);
            Mc_What_Parameter_collection = saved == null ? new List<Mc_FilterCustomItem>() : JsonConvert.DeserializeObject<List<Mc_FilterCustomItem>>(saved);
        }

        public List<Mc_FilterCustomItem> Mc_What_Parameter_collection { get; }

        public void Save() => SettingsManager.WriteSetting(key, JsonConvert.SerializeObject(Mc_What_Parameter_collection));
    }

    /// <summary>Settings of the filter windows, kept in C:\ProgramData\TeldeNo\Settings.json (a JSON object of names and values).</summary>
    public static class SettingsManager
    {
        public const string FilePath = @"C:\ProgramData\TeldeNo\Settings.json";

        private static Dictionary<string, string> Read()
        {
            try
            {
                return JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(FilePath)) ?? new Dictionary<string, string>();
            }
            catch (IOException)
            {
                return new Dictionary<string, string>();
            }
        }

        /// <summary>The value saved under the name; null when there is none.</summary>
        public static string ReadSetting(string name) => Read().TryGetValue(name, out var value) ? value : null;

        public static void WriteSetting(string name, string value)
        {
            var settings = Read();
            settings[name] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(settings, Formatting.Indented));
        }
    }

    public static class ProjectSettings
    {
        /// <summary>The project's shared folder (TeldeNo's shared folder setting), ending with a separator.</summary>
        public static string RCP => SettingsMC.GetSettings().pathToFilesOfSharedParameters.TrimEnd('\\', '/') + @"\";
    }

    /// <summary>Picks one of the icons of the shared icon folder; outputStr is its name without ".png".</summary>
    public class Panel_ICO_SELECTED : Window
    {
        public string outputStr;

        public Panel_ICO_SELECTED()
        {
            Title = "Icon";
            Width = 300;
            SizeToContent = SizeToContent.Height;
            string folder = ProjectSettings.RCP + "0-Arquitectura" + @"\2-DesarrolloMCD_Doc" + @"\Paneles\5-Iconos\";
            var list = new ListBox { Height = 300 };
            list.ItemsSource = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.png").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList() : new List<string>();
            list.MouseDoubleClick += (s, e) =>
            {
                if (list.SelectedItem == null) return;
                outputStr = (string)list.SelectedItem;
                DialogResult = true;
            };
            Content = list;
        }
    }
}
