/*
 * Handler signature for an adorner click, with AdornerClickedEventArgs.
 */
namespace Pass.BamlParser.Editor
{
    public delegate void AdornerClickedHandler(object sender, AdornerClickedEventArgs e);
}
