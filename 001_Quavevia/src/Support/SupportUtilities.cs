/*
 * Empty internal class in the Support namespace with no members.
 */
namespace Support
{
	internal class SupportUtilities
	{
	}
}
