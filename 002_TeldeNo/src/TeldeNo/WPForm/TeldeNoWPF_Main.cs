using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;

namespace TeldeNo.WPForm
{
    /// <summary>The state the TeldeNo windows share: the window popped up, the document, and the data list the main panel shows.</summary>
    public class TeldeNoWPF_Main
    {
        public static TeldeNoWPF_Main _main = new TeldeNoWPF_Main();

        public Window PopUpForm { get; set; }
        public Document document => autodeskDocuments.Instance?.ActiveUIDocument?.Document;
        public List<string> DataList { get; set; } = new List<string>();
        /// <summary>Whether the main panel reloads DataList.</summary>
        public bool UpdateDataList { get; set; }
    }

    /// <summary>A board of notes: shows the text it is given for editing.</summary>
    public class Form_Board : Window
    {
        public Form_Board(string text)
        {
            Title = "Board";
            Width = 400;
            Height = 300;
            Content = new TextBox { Text = text, AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(8) };
        }
    }
}
