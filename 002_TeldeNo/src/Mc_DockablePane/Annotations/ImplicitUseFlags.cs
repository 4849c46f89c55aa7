/*
 * Two flag sets whose members are powers of two, so they combine with bitwise OR.
 */
using System;

namespace Mc_DockablePane.Annotations
{
	[Flags]
	public enum ImplicitUseKindFlags
	{
		/// <summary>
		/// Default is 1 | 2 | 4 = 7, which leaves out InstantiatedNoFixedConstructorSignature (8).
		/// </summary>
		Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
		Access = 1,
		Assign = 2,
		InstantiatedWithFixedConstructorSignature = 4,
		InstantiatedNoFixedConstructorSignature = 8
	}

	[Flags]
	public enum ImplicitUseTargetFlags
	{
		Default = Itself,
		Itself = 1,
		Members = 2,
		/// <summary>
		/// WithMembers is 1 | 2 = 3.
		/// </summary>
		WithMembers = Itself | Members
	}
}
