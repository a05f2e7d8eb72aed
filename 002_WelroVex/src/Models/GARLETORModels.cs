// AutoTranslator.cs and AutoTranslationProvider.GARLETOR.cs import this namespace; the models
// the Language Cloud provider uses are in WelroVex.Models.
namespace WelroVex.GARLETORModels
{
}
