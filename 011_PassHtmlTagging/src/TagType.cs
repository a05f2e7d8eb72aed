/*
 * Kinds of tag; GetTaggedString writes start 's', end 'e', others 'p'.
 */
namespace Pass.HtmlTagging
{
    public enum TagType { PlaceHolder, StartTag, EndTag, AccessKey, CharEscape };
}
