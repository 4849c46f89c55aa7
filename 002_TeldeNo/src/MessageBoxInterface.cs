/*
 * Declares a message box's caption, text and two gradient colours, each readable and settable.
 */
using System.Drawing;

public interface MessageBoxInterface
{
	string MessageBoxCaption { get; set; }

	string MessageBoxText { get; set; }

	Color MessageBoxGradientBegin { get; set; }

	Color MessageBoxGradientEnd { get; set; }
}
