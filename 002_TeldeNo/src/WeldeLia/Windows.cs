using System.Windows;
using System.Windows.Controls;

namespace WeldeLia
{
    public delegate void MyDelegate(double value);

    /// <summary>Whether the outline of the section is hidden once it has faded.</summary>
    public static class SectionState
    {
        public static bool HideTarget;
    }

    /// <summary>The fade of the section outline and the window that sets it.</summary>
    public static class Setting
    {
        /// <summary>The length of the fade, in seconds.</summary>
        public static double t;
        public static Window mW;

        /// <summary>Shows the desired opacity in the main window.</summary>
        public static void SetTextDesired(double value) => MainWindow._filter.textDesiredOpacity.Text = value + "%";
    }

    /// <summary>The window that shows the section outline and its opacity.</summary>
    public class MainWindow : Window
    {
        public static MainWindow _filter;

        public Label OpacityLabel = new Label();
        public Border OutlineSection = new Border { Name = "OutlineSection" };
        public TextBox textDesiredOpacity = new TextBox();

        public MainWindow()
        {
            var panel = new StackPanel();
            panel.Children.Add(OutlineSection);
            panel.Children.Add(OpacityLabel);
            panel.Children.Add(textDesiredOpacity);
            Content = panel;
            NameScope.SetNameScope(this, new NameScope());
            RegisterName(OutlineSection.Name, OutlineSection);
            _filter = this;
        }

        public void HideOutlineSection(bool hide) => OutlineSection.Visibility = hide ? Visibility.Collapsed : Visibility.Visible;
    }

    /// <summary>Asks before the template file of a filter is used for the first time.</summary>
    public class Form_FirstUse : Window
    {
        public Form_FirstUse(string templatePath)
        {
            Title = "Template";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            var ok = new Button { Content = "OK", Width = 75, Margin = new Thickness(4), IsDefault = true };
            var cancel = new Button { Content = "Cancel", Width = 75, Margin = new Thickness(4), IsCancel = true };
            ok.Click += (s, e) => DialogResult = true;
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(new TextBlock { Text = templatePath, Margin = new Thickness(4) });
            panel.Children.Add(buttons);
            Content = panel;
        }
    }
}
