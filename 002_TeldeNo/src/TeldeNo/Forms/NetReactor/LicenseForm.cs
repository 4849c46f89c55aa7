/*
 * A WPF window that removes every item from its own system menu once its native handle exists, and
 * records whether it closed through the OK button. Get_ico turns one of two known image names into
 * a bitmap source from embedded resources.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace TeldeNo.Forms.NetReactor;

public partial class LicenseForm : Window
{
	/// <summary>
	/// Flag passed to RemoveMenu so that its second argument is read as an item position.
	/// </summary>
	private const int MF_BYPOSITION = 1024;

	private const int MF_DISABLED = 2;

	private bool _okClicked;

	[DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
	private static extern IntPtr GetSystemMenu(IntPtr hWnd, int revert);

	[DllImport("user32.dll", EntryPoint = "GetMenuItemCount")]
	private static extern int GetMenuItemCount(IntPtr hMenu);

	[DllImport("user32.dll", EntryPoint = "RemoveMenu")]
	private static extern int RemoveMenu(IntPtr hMenu, int position, int flags);

	[DllImport("user32.dll", EntryPoint = "DrawMenuBar")]
	private static extern int DrawMenuBar(IntPtr hWnd);

	public LicenseForm(bool isBlock, int days)
	{
		_okClicked = false;
		InitializeComponent();
	}

	/// <summary>
	/// Removes items from the last position down to zero, so each removal never shifts the
	/// positions still to be removed. DrawMenuBar then repaints the bar, with the wait cursor shown
	/// during the work.
	/// </summary>
	private void LicenseForm_SourceInitialized(object sender, EventArgs e)
	{
		Cursor = System.Windows.Input.Cursors.Wait;
		IntPtr intPtr = new WindowInteropHelper(this).Handle;
		IntPtr p = GetSystemMenu(intPtr, 0);
		int i = GetMenuItemCount(p) - 1;
		for (int num = i; num >= 0; num += -1)
		{
			RemoveMenu(p, num, MF_BYPOSITION);
		}
		DrawMenuBar(intPtr);
		Cursor = System.Windows.Input.Cursors.Arrow;
	}

	/// <summary>
	/// Any other name shows a localized not-found message and returns null.
	/// </summary>
	private static BitmapSource Get_ico(object imgm)
	{
		if (Equals(imgm, "Belsator.png"))
		{
			return Imaging.CreateBitmapSourceFromHBitmap(((Bitmap)TeldeNo.Tools.Properties.Resources.Belsator).GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
		}
		if (Equals(imgm, "QUAVEVIA.png"))
		{
			return Imaging.CreateBitmapSourceFromHBitmap(((Bitmap)TeldeNo.Tools.Properties.Resources.logo_for_adviser_4x).GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
		}
		MessageBox.Show(LocalizationService.Main.GetLocalization("File_NotFind"));
		return null;
	}

	private void OkButton_Click(object sender, RoutedEventArgs e)
	{
		// Set before Close, so it is already true when closing handlers run; the close button
		// leaves it false.
		_okClicked = true;
		Close();
	}

	private void CloseButton_Click(object sender, RoutedEventArgs e)
	{
		Close();
	}
}
