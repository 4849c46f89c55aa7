/*
 * Custom modal message box. Show builds a window, fills in the title and text, and adds buttons
 * for the requested MessageBoxButton. It then blocks in ShowDialog and returns the result stored
 * by whichever button was clicked.
 */
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.WPForm.Forms
{
  public partial class Form_MessageBox : Window
  {
    /// <summary>
    /// Starts as MessageBoxResult.None, which is what Show returns if the window is closed without
    /// clicking a button.
    /// </summary>
    private MessageBoxResult result;

    public Form_MessageBox()
    {
      this.InitializeComponent();
    }

    private void AddButtons(MessageBoxButton buttons)
    {
      if (buttons == MessageBoxButton.OK)
      {
        this.AddButton("OK", MessageBoxResult.OK);
      }
      else
      {
        // Button sets other than OK and YesNo add no buttons, leaving only the window's close box.
        if (buttons != MessageBoxButton.YesNo)
          return;
        this.AddButton("はい", MessageBoxResult.Yes);
        this.AddButton("いいえ", MessageBoxResult.No);
      }
    }

    private void AddButton(
      string description,
      MessageBoxResult buttonresult,
      bool isDefaultButton = false)
    {
      Button button = new Button()
      {
        Margin = new Thickness(5.0, 0.0, 5.0, 0.0),
        Width = 80.0,
        Content = (object) description,
        IsDefault = isDefaultButton,
        Tag = (object) buttonresult,
        Height = 25.0,
        VerticalAlignment = VerticalAlignment.Center,
        VerticalContentAlignment = VerticalAlignment.Center
      };
      // Each button captures its own result and closes the window, which lets ShowDialog in Show
      // return.
      button.Click += (RoutedEventHandler) ((sender, e) =>
      {
        this.result = buttonresult;
        this.Close();
      });
      this.ButtonContainer.Children.Add(button);
    }

    public static MessageBoxResult Show(
      string caption,
      string message,
      MessageBoxButton buttons)
    {
      Form_MessageBox form_MessageBox = new Form_MessageBox();
      form_MessageBox.Title = caption;
      form_MessageBox.MessageContainer.Text = message;
      form_MessageBox.AddButtons(buttons);
      form_MessageBox.ShowDialog();
      return form_MessageBox.result;
    }
  }
}
