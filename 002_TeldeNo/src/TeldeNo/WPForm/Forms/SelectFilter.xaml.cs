/*
 * Dialog showing the given StorageManager.Filter list. A selection change enables the confirm
 * button, and OK closes it with DialogResult true.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.WPForm.Forms
{
  public partial class SelectFilter : Window
  {
    public SelectFilter(List<StorageManager.Filter> filters)
    {
      this.InitializeComponent();
      this.FilterListView.ItemsSource = (System.Collections.IEnumerable) filters;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = new bool?(true);
      this.Close();
    }

    /// <summary>
    /// Runs on any selection change, including one that clears the selection, so the button then
    /// stays enabled.
    /// </summary>
    private void FilterListView_SelectionChanged(object sender, SelectionChangedEventArgs e) => this.ConfirmButton.IsEnabled = true;
  }
}
