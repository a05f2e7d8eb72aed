/*
 * Declares a single generic Publish that accepts an event of any type.
 */
namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Services
{
    public interface IWsEventAggregator
    {
        void Publish<TEvent>(TEvent sampleEvent);
    }
}
