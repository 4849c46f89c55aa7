/*
 * Bundles a rebar element, a link instance and a copy of an Mc_RebarContainerUtil into one value.
 * Its getters return null, null and a default container, and its setters and constructor keep none
 * of their arguments, so every instance reads back as all-default.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace TeldeNo
{
	public struct Mc_RebarForCreate
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Element rebarValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RevitLinkInstance rlinkValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Mc_RebarContainerUtil containerValue;

		public Element rebar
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

		public RevitLinkInstance rlink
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

		/// <summary>
		/// Returns a fresh default struct, whose own getters still give true for IsCutRebar,
		/// IncludeFirstBar, IncludeLastBar and IsRebarCopy.
		/// </summary>
		public Mc_RebarContainerUtil container
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(Mc_RebarContainerUtil);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// The : this() chain sets all three fields to their defaults before the empty body runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Mc_RebarForCreate(Element _rebar, RevitLinkInstance _rlink, Mc_RebarContainerUtil _container) : this()
		{
		}
	}
}
