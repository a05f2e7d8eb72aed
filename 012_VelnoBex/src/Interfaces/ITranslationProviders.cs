/*
 * List of providers: add, count, fetch by index, and check whether any provider has a given type.
 */
using VelnoBex.Data;

namespace VelnoBex.Interfaces
{
	public interface ITranslationProviders 
	{
        bool IsProviderTypeExist(ProviderType type);

		void AddTranslationProvider(ITranslationProvider provider);
        ITranslationProvider GetTranslationProvider(int index);
		int GetCount();
	}
}
