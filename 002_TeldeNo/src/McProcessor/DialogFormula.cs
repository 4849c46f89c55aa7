/*
 * Holds a dialog description as settable properties: a TYPE_DIALOG value from Mc_EnumCreateDialog,
 * plus string sections such as PATH, BUTTONS, FOOTER and COMMANDLINK.
 */
using System.Management.Instrumentation;
using System.Runtime.CompilerServices;

namespace McProcessor
{
	public class DialogFormula
	{
		public Mc_EnumCreateDialog.TYPE_DIALOG TYPE_DIALOG { get; set; }

		public string FORM_PROPS { get; set; }

		public string COMMENTS { get; set; }

		public string PATH { get; set; }

		public string BUTTONS { get; set; }

		public string PROPERTIES { get; set; }

		public string FOOTER { get; set; }

		public string COMMANDLINK { get; set; }

		/// <summary>
		/// The constructor body is empty, so every string property stays null until it is assigned.
		/// </summary>
		public DialogFormula(string formula)
		{
		}
	}
}
