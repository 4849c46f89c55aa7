/*
 * Window for creating or editing a custom filter. The constructor picks a parameter collection
 * from the panel number and restores two checkbox states and an icon from saved settings. For an
 * existing filter it also fills the name and comment boxes. Checkbox clicks save their state and,
 * like edits to the name, call UpdateFilter. The icon button opens a picker dialog and shows the
 * chosen image.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;


namespace TeldeNo.Forms.Filters
{
    /// <summary>
    /// Lógica de interacción para CustomFilters.xaml
    /// </summary>
    public partial class CustomFilters : Window
    {
        private string THIS_PROJECT;
        private System.Drawing.Image THIS_IMAGES;
        public static System.Windows.Media.ImageSource _imagesource;
        private  int number_panel;
        private  int number_filter;
        private  string number_object;

        private Mc_FilterCustomItem this_filter;

        public CustomFilters(int _panel_number,int number_filter)
        {

            InitializeComponent();
            number_panel = _panel_number;
            this.number_filter = number_filter;


            // Panel 2 gets the button type parsed from "1", panel 0 from "0", and any other panel
            // gets the member named B_null; numeric strings parse to the enum value with that
            // number.
            if (number_panel == 2)
          collection = new Mc_Parameters_collection((RevitButtonEnum)number_panel, (RevitButtonType)Enum.Parse(typeof(RevitButtonType), "1"));
         else
            if (number_panel == 0)
                collection = new Mc_Parameters_collection((RevitButtonEnum)number_panel, (RevitButtonType)Enum.Parse(typeof(RevitButtonType), "0"));
            else
                collection = new Mc_Parameters_collection((RevitButtonEnum)number_panel, (RevitButtonType)Enum.Parse(typeof(RevitButtonType), "B_null"));
            // A box is checked only when its setting equals "true" in any letter case, so a
            // missing or different value leaves it unchecked.
            checkBox_Collage.IsChecked = string.Equals(SettingsManager.ReadSetting("filter_checkbox1"), "true", StringComparison.OrdinalIgnoreCase);
            checkBox_Collage_Name.IsChecked = string.Equals(SettingsManager.ReadSetting("filter_checkbox2"), "true", StringComparison.OrdinalIgnoreCase);
            try
            {
                if (SettingsManager.ReadSetting("filter_ico") != null)
                {
                    string enter = SettingsManager.ReadSetting("filter_ico");
                    // The icon path is the RCP root, then the fixed folder chain ending in
                    // 5-Iconos, then the saved icon name plus ".png"; any failure in building or
                    // loading it is swallowed and the icon stays as it was.
                    string RCP_png = ProjectSettings.RCP + "0-Arquitectura" + @"\2-DesarrolloMCD_Doc" + @"\Paneles\5-Iconos\" + enter + ".png";
                    System.Windows.Media.ImageSourceConverter ic = new System.Windows.Media.ImageSourceConverter();
                    var ImageSource = ic.ConvertFromString(RCP_png) as ImageSource;
                    IconImage.Source = ImageSource;
                }
            }
            catch { }
            this_filter = new Mc_FilterCustomItem();

            // Zero means a new filter, so the boxes stay empty; otherwise the number is one-based,
            // and filter 3 reads index 2 of the collection.
            if (number_filter != 0)
            {

                for (int i = 0; i < collection.Mc_What_Parameter_collection.Count; i++)
                {
                    this_filter = (Mc_FilterCustomItem)collection.Mc_What_Parameter_collection[number_filter - 1];
                }

                TextBox_Name.Text = this_filter.Filter_name;
                TextBox_Comment.Text = this_filter.Comment;
            }
        }
        private void CheckBoxClick_Collage(object sender, RoutedEventArgs e)
        {
            // The nullable bool turns into "True", "False" or an empty string, and the
            // case-insensitive read in the constructor restores "True" as checked.
            SettingsManager.WriteSetting("filter_checkbox1", "" + checkBox_Collage.IsChecked + "");
            UpdateFilter();


        }
        private void CheckBoxClick_Collage_Name(object sender, RoutedEventArgs e)
        {
            SettingsManager.WriteSetting("filter_checkbox2", "" + checkBox_Collage_Name.IsChecked + "");
            UpdateFilter();
        }
        private void TextChanged_TextBox_Name_Changed(object sender, TextChangedEventArgs e)
        {
            UpdateFilter();


        }
        private void button_bt_ico_Click(object sender, RoutedEventArgs e)
        {
            Panel_ICO_SELECTED win = new Panel_ICO_SELECTED();
            win.Owner = this;
            win.ShowDialog();
            // Only an accepted dialog changes the icon; cancelling or closing the picker leaves it
            // unchanged.
            if (win.DialogResult.HasValue && win.DialogResult.Value)
            {
                // Builds the same folder path as the constructor, using the name the picker
                // returns in outputStr.
                string RCP_png = ProjectSettings.RCP + "0-Arquitectura" + @"\2-DesarrolloMCD_Doc" + @"\Paneles\5-Iconos\" + win.outputStr + ".png";
                System.Windows.Media.ImageSourceConverter c = new System.Windows.Media.ImageSourceConverter();
                var ImageSource = c.ConvertFromString(RCP_png) as ImageSource;
                IconImage.Source = ImageSource;
            }
        }
    }
}
