/*
 * Two WPF windows size their three combo boxes from Display.Type right after their XAML loads.
 * "LEDMONITOR" gives each box a width of 288 and "MONITOR" gives 376. Any other value, null
 * included, keeps the widths set in XAML. ExtParamTask sizes its view, ID and users boxes, while
 * ExtParam sizes its view, BB and tooltip boxes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo.McExtParameters
{
    /// <summary>
    /// Логика взаимодействия для ExtParamTask.xaml
    /// </summary>
    public partial class ExtParamTask : Window
    {
        public ExtParamTask()
        {
            // InitializeComponent creates the named combo box fields, so it must run before any
            // width is set or those fields are still null.
            InitializeComponent();

            if (Display.Type == "LEDMONITOR")
            {
                ComboBox_View.Width = 288;
                ComboBox_ID.Width = 288;
                ComboBox_Users.Width = 288;
            }
            else if (Display.Type == "MONITOR")
            {
                ComboBox_View.Width = 376;
                ComboBox_ID.Width = 376;
                ComboBox_Users.Width = 376;
            }
        }
    }

    public partial class ExtParam : Window
    {
        public ExtParam()
        {
            InitializeComponent();

            // The match is exact and case-sensitive, so "LedMonitor" falls through to the XAML
            // widths.
            if (Display.Type== "LEDMONITOR")
            {
                ComboBox_View.Width = 288;
                ComboBox_BB.Width = 288;
                ComboBox_ToolTip.Width = 288;
            }
            else if (Display.Type== "MONITOR")
            {
                ComboBox_View.Width = 376;
                ComboBox_BB.Width = 376;
                ComboBox_ToolTip.Width = 376;
            }
        }

        private void Button_1_Click(object sender, RoutedEventArgs e)
        {
        }
    }

}
