/*
 * Nests TYPE_Selection inside a class, so UISelectionFormula names it as
 * Mc_EnumCreateUISelection.TYPE_Selection.
 */
using Autodesk.Revit.DB.Structure;
using System.Windows.Forms;
using System.Management.Instrumentation;
using System.Runtime.CompilerServices;

namespace McProcessor
{
	public class Mc_EnumCreateUISelection
	{
		public Mc_EnumCreateUISelection()
		{
		}

		public enum TYPE_Selection
		{
			PickObjects,
			PickObject,
			PickPoint,
			PickElementsByRectangle,
			PickBox
		}
	}
}
