/*
 * Whether a tag is cloneable; GetTaggedString writes 'c' or 'n'.
 */
namespace Pass.HtmlTagging
{
    public enum TagClone { Cloneable, NotCloneable };
}
