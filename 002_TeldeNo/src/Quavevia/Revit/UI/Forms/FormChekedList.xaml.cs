/*
 * WPF dialog showing a checkbox per string from lstcheck, pre-ticking those found in lstchecked.
 * Its OK button collects the ticked names into LST_CHECKED and closes with DialogResult true.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Quavevia.Revit.UI.Forms
{
    /// <summary>
    /// Логика взаимодействия для FormChekedList.xaml
    /// </summary>
    public partial class FormChekedList : Window
    {
        public List<string> LST_CHECKED;

        private bool IsMulti;

        public FormChekedList(string Header, string Ok_button, List<string> lstchecked,bool IsMulti,List<string>lstcheck)
        {
            InitializeComponent();
            this.GroupBox_1.Header = Header;
            this.Button_1.Content = Ok_button;
            // Until OK is pressed, LST_CHECKED holds the list passed in, which may be null.
            this.LST_CHECKED = lstchecked;
            this.IsMulti = IsMulti;

            // Null is replaced only in the local variable, for the Contains lookups below.
            if (lstchecked == null)
                lstchecked = new List<string>();

            foreach (string s in lstcheck)
            {
                // Duplicate strings each get their own checkbox item.
                this.checkedListBox1.Items.Add(new CheckItem(s, lstchecked.Contains(s)));
            }
        }


        private void Button_1_Click(object sender, RoutedEventArgs e)
        {
            // A fresh list replaces the caller's list. Names are added in item order.
            this.LST_CHECKED = new List<string>();
            foreach(CheckItem cx in this.checkedListBox1.Items)
            {
                if (cx.IsSelected)
                    this.LST_CHECKED.Add(cx.Name);
            }
            // Setting DialogResult makes ShowDialog return true to the caller.
            this.DialogResult = true;
            this.Close();
        }


        public class CheckItem
        {
            public string Name { get; set; }

            public bool IsSelected { get; set; }



            public CheckItem(string name, bool check)
            {
                this.Name = name;
                this.IsSelected = check;
            }
        }
    }
}
