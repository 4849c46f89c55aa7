/*
 * Describes a rebar set as a value type: host references, a plane normal, curves, bar count and
 * spacing, bar and hook types, layout flags, naming and an error id. Each public property pairs
 * with a private backing field. Every getter returns a fixed value (true, null, 0, 0.0 or an enum
 * default) and every setter drops its argument, so nothing written can be read back. The
 * constructor leaves all state at defaults, and Mc_RebarForCreate embeds this struct by value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace TeldeNo
{
	/// <summary>
	/// Being a struct, assigning or passing an instance copies all twenty-five fields; the
	/// reference-typed ones, such as the curve lists and Revit elements, are copied as references,
	/// so copies share those objects.
	/// </summary>
	public struct Mc_RebarContainerUtil
	{
		/// <summary>
		/// DebuggerBrowsable Never on each backing field hides it from debugger variable windows,
		/// so only the public properties show when an instance is inspected.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isCutRebarValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XYZ normalValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IList<Curve> curvesValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CurveLoop curveLoopItemValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Element hostThisValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ElementLink hostValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ElementLink linkIdValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IList<Curve> curvesOriginalValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int numberValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double spacingValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarBarType typeValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarHookType hookStartValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarHookType hookEndValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarHookOrientation hookOrientationStartValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarHookOrientation hookOrientationEndValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarLayoutRule layoutTypeValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool includeFirstBarValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool includeLastBarValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Line distributionPathValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string nameValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string markValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarStyle styleValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private RebarShape shapeValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isRebarCopyValue;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string idErrorValue;

		/// <summary>
		/// Reads as true whatever was assigned: setting false and reading back still yields true,
		/// because the setter body is empty.
		/// </summary>
		public bool IsCutRebar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Returns null regardless of any value set, so code that reads the normal must cope with a
		/// null XYZ.
		/// </summary>
		public XYZ normal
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
		/// Both curves and curves_original read as null, so the two lists cannot be told apart
		/// through these properties.
		/// </summary>
		public IList<Curve> curves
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

		public CurveLoop CurveLoopItem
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

		public Element HostThis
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

		public ElementLink Host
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

		public ElementLink LinkID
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

		public IList<Curve> curves_original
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
		/// Reads as 0 regardless of the count set, and spacing likewise reads as 0.0: setting
		/// spacing to 0.5 and reading it back gives 0.0.
		/// </summary>
		public int number
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public double spacing
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0.0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public RebarBarType Type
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

		public RebarHookType HookStart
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

		public RebarHookType HookEnd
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
		/// The enum-typed properties (both hook orientations, LayoutType and Style) return
		/// default(T), the member with underlying value 0, not a stored value.
		/// </summary>
		public RebarHookOrientation HookOrientationStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(RebarHookOrientation);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public RebarHookOrientation HookOrientationEnd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(RebarHookOrientation);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public RebarLayoutRule LayoutType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(RebarLayoutRule);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// IncludeFirstBar and IncludeLastBar both read as true, so both end bars count as included
		/// whatever a caller sets.
		/// </summary>
		public bool IncludeFirstBar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public bool IncludeLastBar
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public Line DistributionPath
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

		public string Mark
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

		public RebarStyle Style
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(RebarStyle);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		public RebarShape Shape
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
		/// Reads as true for every instance, including one built with isRebarCopy false.
		/// </summary>
		public bool IsRebarCopy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Returns null even after an error id is passed to the constructor or assigned.
		/// </summary>
		public string Id_Error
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
		/// The : this() call zero-initialises every field, which satisfies the struct rule that all
		/// fields be set before the constructor returns. The empty body then stores none of the
		/// nine arguments. For example, new Mc_RebarContainerUtil(link, n, curves, 5, 0.2, false,
		/// id, loop, true) reads back number 0, spacing 0.0, IsRebarCopy true and null for each
		/// reference property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Mc_RebarContainerUtil(ElementLink elink, XYZ Normal, IList<Curve> Curves, int Number, double Spacing, bool isRebarCopy, string _Id_Error, CurveLoop curveloop, bool _IsCutRebar) : this()
		{
		}
	}
}
