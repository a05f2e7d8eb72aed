/*
 * Which quote, if any, enclosed an attribute value in the tag text.
 */
namespace Pass.HtmlTagging
{
    public enum AttributeQuotation : int { None, Single, Double };
}
