/*
 * A WPF window whose code-behind only runs its XAML component initialization. Its layout and
 * behaviour come from the XAML half of this partial class.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace TeldeNo.Forms.NetReactor;

public partial class LicenseManager : Window
{
	private const int MF_BYPOSITION = 1024;

	private const int MF_DISABLED = 2;

	[DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
	private static extern IntPtr GetSystemMenu(IntPtr hWnd, int revert);

	[DllImport("user32.dll", EntryPoint = "GetMenuItemCount")]
	private static extern int GetMenuItemCount(IntPtr hMenu);

	[DllImport("user32.dll", EntryPoint = "RemoveMenu")]
	private static extern int RemoveMenu(IntPtr hMenu, int position, int flags);

	[DllImport("user32.dll", EntryPoint = "DrawMenuBar")]
	private static extern int DrawMenuBar(IntPtr hWnd);

	public LicenseManager()
	{
		InitializeComponent();
	}

	private void TextBox_Activated(object sender, EventArgs e)
	{
	}
}
