/*
 * Distinguishes a file-based translation memory from a server-based one.
 */
namespace Garletor.TranslationStudio.Packaging.WorldServer.Tm
{
    internal enum TmType
	{
		FileBased,
		ServerBased
	}
}
