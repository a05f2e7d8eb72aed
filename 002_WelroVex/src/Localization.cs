// FormLoginLanguageCloud.cs imports this namespace of the editor's localization; nothing of it is
// used, and the add-in's texts are in Strings and the forms' resources.
namespace Pass.EditorPlugins.WelroVexEditor.Localization
{
}
