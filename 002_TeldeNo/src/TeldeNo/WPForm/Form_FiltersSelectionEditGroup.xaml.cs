/*
 * Dialog that renames a filter in place: the text box starts with the filter's current name and is
 * selected on load, and saving writes the edited text back into the passed filter object.
 */
using TeldeNo;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace TeldeNo.WPForm
{
	public partial class Form_FiltersSelectionEditGroup : Window
	{
		private StorageManager.Filter filter;

		public Form_FiltersSelectionEditGroup(StorageManager.Filter filterDB)
		{
			base.Loaded += OnLoaded;
			this.filter = filterDB;
			this.InitializeComponent();
			this.NameTextBox.Text = this.filter.Name;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			this.NameTextBox.Focus();
			this.NameTextBox.SelectAll();
		}

		/// <summary>The filter takes the name typed.</summary>
		private void SaveButton_Click(object sender, RoutedEventArgs e)
		{
			this.filter.Name = this.NameTextBox.Text;
			// Setting DialogResult closes the dialog when it was opened with ShowDialog, and the
			// caller receives true.
			base.DialogResult = true;
		}
	}
}
