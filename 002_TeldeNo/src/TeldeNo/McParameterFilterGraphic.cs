/*
 * Declares a type with fields for a Revit parameter filter and its graphic override settings, and
 * checks a license once before the type is first used.
 */
using Autodesk.Revit.DB;
using System.ComponentModel;
using System.Diagnostics;
namespace TeldeNo
{
	[LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
	public class McParameterFilterGraphic
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ParameterFilterElement filterElement;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OverrideGraphicSettings overrideSettings;

		public ParameterFilterElement ParameterFilterElement
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public OverrideGraphicSettings OverrideGraphicSettings
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		public McParameterFilterGraphic(ParameterFilterElement filter, OverrideGraphicSettings settings)
		{
		}

		public McParameterFilterGraphic(ParameterFilterElement filter)
		{
		}

		static McParameterFilterGraphic()
		{
			// If no valid license is found, Validate throws; because this is a static constructor,
			// the error surfaces as a TypeInitializationException and the type stays unusable
			// afterwards.
			LicenseManager.Validate(typeof(McParameterFilterGraphic));
		}
	}
}
