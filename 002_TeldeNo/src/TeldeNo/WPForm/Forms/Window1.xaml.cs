/*
 * Window that moves with a left-button drag. While edit mode is on, it reorders ItemPanel
 * children: DragEnter records the dragged and target elements, and Drop moves the dragged one to
 * the target's position.
 */
using System.Windows;
using System.Windows.Input;

namespace TeldeNo.WPForm.Forms
{
  public partial class Window1 : Window
  {
    private bool isEditable;
    private bool isDragging;
    private Point startPoint;
    private UIElement draggedElement;
    private UIElement targetElement;

    public Window1()
    {
      this.InitializeComponent();
    }

    private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e) => this.DragMove();

    private void EditToggle_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
      this.isEditable = !this.isEditable;
      // AllowDrop follows the toggle, so ItemsHost only accepts drops in edit mode.
      this.ItemsHost.AllowDrop = this.isEditable;
    }

    private void ItemsHost_MouseMove(object sender, MouseEventArgs e)
    {
    }

    private void ItemsHost_DragEnter(object sender, DragEventArgs e)
    {
      if (!this.isEditable)
        return;
      object data = e.Data.GetData(typeof (object));
      this.targetElement = e.Source as UIElement;
      this.draggedElement = data as UIElement;
    }

    private void ItemsHost_Drop(object sender, DragEventArgs e)
    {
      if (!this.isEditable)
        return;
      int index = this.ItemPanel.Children.IndexOf(this.targetElement);
      int num = this.ItemPanel.Children.IndexOf(this.draggedElement);
      // Moving up: with the dragged item at 3 and the target at 1, it is removed at 3 and inserted
      // at 1, landing before the target.
      if (index < num)
      {
        this.ItemPanel.Children.RemoveAt(num);
        this.ItemPanel.Children.Insert(index, this.draggedElement);
      }
      // Equal indices mean the item was dropped onto itself, so nothing moves.
      if (index <= num)
        return;
      this.ItemPanel.Children.RemoveAt(num);
      // Moving down: with the dragged item at 1 and the target at 3, removing index 1 shifts the
      // target to 2, so inserting at 2 puts the item just before it.
      this.ItemPanel.Children.Insert(index - 1, this.draggedElement);
    }
  }
}
