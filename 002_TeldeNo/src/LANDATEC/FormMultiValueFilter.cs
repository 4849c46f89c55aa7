using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TeldeNo.Forms;

namespace LANDATEC.Forms
{
    /// <summary>
    /// Picks several of the parameters for a filter value: the names already in the value (separated by ';')
    /// start selected, and OK leaves the picked names, joined by ';', in Form_UISelection._RESULT_FORMULA.
    /// </summary>
    public class FormMultiValueFilter : Window
    {
        private readonly ListBox list = new ListBox { SelectionMode = SelectionMode.Multiple, DisplayMemberPath = "Name", Height = 300 };

        public FormMultiValueFilter(List<ParViewModel> parameters, string value)
        {
            Title = "Filter values";
            Width = 300;
            SizeToContent = SizeToContent.Height;
            list.ItemsSource = parameters;
            var current = (value ?? "").Split(';');
            foreach (var p in parameters.Where(p => current.Contains(p.Name)))
                list.SelectedItems.Add(p);
            var ok = new Button { Content = "OK", Width = 75, Margin = new Thickness(4), HorizontalAlignment = HorizontalAlignment.Right, IsDefault = true };
            ok.Click += (s, e) =>
            {
                Form_UISelection._RESULT_FORMULA = string.Join(";", list.SelectedItems.Cast<ParViewModel>().Select(p => p.Name));
                DialogResult = true;
            };
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(list);
            panel.Children.Add(ok);
            Content = panel;
        }
    }
}
