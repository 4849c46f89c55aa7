/*
 * Lists four combining operations, numbered 0 to 3, for a caller to choose from.
 */
namespace Mc_Wrapper
{
	internal enum Mc_Operation
	{
		Difference = 0,
		Intersection = 1,
		XOr = 2,
		Union = 3
	}
}
