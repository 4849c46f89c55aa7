/*
 * Holds the settings for one UI selection as settable properties: a TYPE_Selection mode plus
 * CATEGORIES, TYPE and COMMENTS strings.
 */
using System.Runtime.CompilerServices;
using System.Management.Instrumentation;

namespace McProcessor
{
	public class UISelectionFormula
	{
		public Mc_EnumCreateUISelection.TYPE_Selection TYPE_Selection { get; set; }

		public string CATEGORIES { get; set; }

		public string TYPE { get; set; }

		public string COMMENTS { get; set; }

		public bool IsActiveSelection
		{
			get
			{
				return true;
			}
			set
			{
			}
		}

		public UISelectionFormula(string formula)
		{
		}
	}
}
