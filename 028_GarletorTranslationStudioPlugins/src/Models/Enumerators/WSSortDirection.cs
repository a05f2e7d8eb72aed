namespace Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.RestApi.Models.Enumerators
{
    /// <summary>
    /// Sent by name as the sortDirection query value.
    /// </summary>
    public enum WSSortDirection
    {
        ASC,
        DESC
    }
}
