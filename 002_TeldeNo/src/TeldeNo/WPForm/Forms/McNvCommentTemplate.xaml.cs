/*
 * Modal window listing ItemLb rows, each with a name, description and image, bound through Models
 * with the window as DataContext. OK and Cancel close it with DialogResult true or false. Unlike
 * the string properties, Image is compared by reference before it notifies.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace TeldeNo.WPForm.Forms
{
  public partial class McNvCommentTemplate : Window
  {
    /// <summary>
    /// Static, so one value is shared by every instance and persists between dialogs; it starts at
    /// -1.
    /// </summary>
    public static int index_image_default = -1;
    private ObservableCollection<ItemLb> models;

    public McNvCommentTemplate(List<Mc_Class> lst_mcclass)
    {
      this.InitializeComponent();
      // Starts empty; rows added later appear in the bound view because the collection raises
      // change events.
      this.Models = new ObservableCollection<ItemLb>();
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
      private ImageSource image;

      public string tName
      {
        get => this.name;
        set
        {
          if (!(this.name != value))
            return;
          this.name = value;
          this.OnPropertyChanged(nameof (tName));
        }
      }

      public ImageSource Image
      {
        get => this.image;
        set
        {
          // Reference comparison: assigning a different ImageSource object always notifies, even
          // if it shows the same picture.
          if (this.image == value)
            return;
          this.image = value;
          this.OnPropertyChanged(nameof (Image));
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
        // Copying the handler to a local first keeps a subscriber removed between the null check
        // and the call from causing a null invocation.
        PropertyChangedEventHandler changedEventHandler = this.PropertyChanged;
        if (changedEventHandler == null)
          return;
        changedEventHandler((object) this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
