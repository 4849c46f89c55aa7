/*
 * Window whose button collects the names of the checked CbX entries in checkedListBox1 into
 * LST_CHECKED.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.Forms.Filters
{
  /// <summary>
  /// Lógica de interacción para GraphFilter.xaml
  /// </summary>
  public partial class GraphFilter : Window
  {
     public List<string> LST_CHECKED;
    public GraphFilter()
    {
      InitializeComponent();
    }
    private void button_Click(object sender, RoutedEventArgs e)
    {
      // Each click replaces the list, so it holds only the selection made at the most recent
      // click.
      LST_CHECKED = new List<string>();
      for (int index = 0; index < checkedListBox1.Items.Count; ++index)
      {
        CbX cbX = (CbX) checkedListBox1.Items[index];
        if (cbX.IsSelected)
          LST_CHECKED.Add(cbX.Name);
      }
    }

    /// <summary>
    /// A list entry that pairs a display name with its checked state.
    /// </summary>
    public class CbX
    {
       private string _name;
       private bool _isSelected;

      public string Name
      {
        get => this._name;
        set => this._name = value;
      }

      public bool IsSelected
      {
        get => this._isSelected;
        set => this._isSelected = value;
      }

      public CbX(string name, bool check)
      {
        this.Name = name;
        this.IsSelected = check;
      }
    }
  }
}
