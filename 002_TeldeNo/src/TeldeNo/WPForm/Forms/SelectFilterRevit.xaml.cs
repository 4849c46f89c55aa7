/*
 * Dialog listing Revit ParameterFilterElement objects to pick from. Choosing an item enables the
 * confirm button, and OK makes ShowDialog return true.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.WPForm.Forms
{
  public partial class SelectFilterRevit : Window
  {
    public SelectFilterRevit(List<ParameterFilterElement> filters)
    {
      this.InitializeComponent();
      this.FilterListView.ItemsSource = (System.Collections.IEnumerable) filters;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = new bool?(true);
      this.Close();
    }

    private void FilterListView_SelectionChanged(
      object sender,
      SelectionChangedEventArgs e)
    {
      // Nothing disables the button again, so it stays enabled even if the selection is later
      // cleared.
      this.ConfirmButton.IsEnabled = true;
    }
  }
}
