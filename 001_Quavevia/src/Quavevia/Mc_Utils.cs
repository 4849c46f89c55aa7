/*
 * Build constants: a fixed assembly version string and a build label.
 */
namespace Quavevia
{
	public class Mc_Utils
	{
		public const string Mc_AssemblyVersion = "2018.07.01";

		public const string McBuild = "McTrial";
	}
}
