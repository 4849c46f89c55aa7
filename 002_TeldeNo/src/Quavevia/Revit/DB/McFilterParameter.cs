/*
 * Declares a filter parameter with a name, a ParameterHost and a tooltip, each a property over a
 * private field. It can be built from those three values or from a single line of text. The static
 * constructor checks a license for the type before any instance or static member is used.
 */
using System.ComponentModel;
using System.Windows;
using Quavevia.Standard.Parameters;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using NLog;

namespace Quavevia.Revit.DB
{
	/// <summary>
	/// LicenseManager.Validate reads this attribute to find the license provider for the type.
	/// </summary>
	[LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
	public class McFilterParameter
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ParameterHost host;

		public ParameterHost Host
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string toolTip;

		public string ToolTip
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static McFilterParameter()
		{
			LicenseManager.Validate(typeof(McFilterParameter));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public McFilterParameter(string _Name, ParameterHost _Host, string _ToolTip)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public McFilterParameter(string line)
		{
		}
	}
}
