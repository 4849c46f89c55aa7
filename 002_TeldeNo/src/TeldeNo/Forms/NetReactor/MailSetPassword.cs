/*
 * A WPF dialog whose Save and Cancel buttons set DialogResult to true or false before closing, so
 * ShowDialog returns that choice.
 */
using System.Windows;

namespace TeldeNo.Forms.NetReactor;

public partial class MailSetPassword : Window
{
	private bool _isVersionSelect;

	public MailSetPassword(bool isVersionSelect)
	{
		// Stored before InitializeComponent runs.
		_isVersionSelect = isVersionSelect;
		InitializeComponent();
	}

	private void SaveButton_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = true;
		Close();
	}

	private void Button_2_Click(object sender, RoutedEventArgs e)
	{
	}

	private void CancelButton_Click(object sender, RoutedEventArgs e)
	{
		DialogResult = false;
		Close();
	}
}
