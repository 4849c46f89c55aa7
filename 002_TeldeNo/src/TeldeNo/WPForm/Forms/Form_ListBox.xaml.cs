/*
 * Modal list-picker window whose list binds to the Models collection of ItemLb rows, with
 * DataContext set to the window itself. The constructor picks single or multiple selection, and
 * the OK and Cancel buttons end ShowDialog with true or false. ItemLb raises PropertyChanged only
 * when a value actually changes, so bound rows refresh without redundant notifications.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace TeldeNo.WPForm.Forms
{
  public partial class Form_ListBox : Window
  {
    private ObservableCollection<ItemLb> models;

    public Form_ListBox(List<Mc_Class> lst_mcclass, bool isMulti)
    {
      this.InitializeComponent();
      // Models starts empty; because it is an ObservableCollection, rows added to it later show up
      // in the bound list without resetting the binding.
      this.Models = new ObservableCollection<ItemLb>();
      this.ItemListBox.SelectionMode = isMulti ? SelectionMode.Multiple : SelectionMode.Single;
      this.DataContext = (object) this;
    }

    public ObservableCollection<ItemLb> Models
    {
      get => this.models;
      set => this.models = value;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = new bool?(true);
      this.Close();
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = new bool?(false);
      this.Close();
    }

    public class ItemLb : INotifyPropertyChanged
    {
      private string name;
      private string description;

      public string tName
      {
        get => this.name;
        set
        {
          // Equal values, including both being null, return early, so a no-op set fires no
          // PropertyChanged.
          if (!(this.name != value))
            return;
          this.name = value;
          this.OnPropertyChanged(nameof (tName));
        }
      }

      public string Description
      {
        get => this.description;
        set
        {
          if (!(this.description != value))
            return;
          this.description = value;
          this.OnPropertyChanged(nameof (Description));
        }
      }

      public event PropertyChangedEventHandler PropertyChanged;

      private void OnPropertyChanged(string propertyName)
      {
        PropertyChangedEventHandler changedEventHandler = this.PropertyChanged;
        if (changedEventHandler == null)
          return;
        changedEventHandler((object) this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
