/*
 * Declares an empty internal class that holds no state and has no members.
 */
namespace TargetBuildLib
{
	class SignAssembly
	{
		public SignAssembly()
		{
		}
	}
}
