/*
 * Attaches a nullable-bool DialogResult value to any DependencyObject, registered on ButtonHelper
 * and read or written through the static GetDialogResult and SetDialogResult pair.
 */
using System.Windows;

/// <summary>
/// Helper class which exposes Button.DialogResult attached property.
/// </summary>
public class ButtonHelper
{
    /// <summary>
    /// The metadata supplies only a change callback, so the default value is null.
    /// </summary>
    public static readonly DependencyProperty DialogResultProperty =
        DependencyProperty.RegisterAttached("DialogResult", typeof(bool?), typeof(ButtonHelper), new UIPropertyMetadata(DialogResultChanged));

    public static bool? GetDialogResult(DependencyObject obj) { return (bool?)obj.GetValue(DialogResultProperty); }
    public static void SetDialogResult(DependencyObject obj, bool? value) { obj.SetValue(DialogResultProperty, value); }

	private static void DialogResultChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
	{
	}
}
