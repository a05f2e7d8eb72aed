using System;
using System.Text.RegularExpressions;
using Pass.AddIn.Core;
using Pass.AddIn.Framework;
using Pass.HtmlTagging;

namespace BriteTia.Components
{
    public class TaggingComponent : Tagging
    {
        public override string TagString(string str, enmTagReasons reason, enmTagMode tagmode, int flags)
        {
            if (reason != enmTagReasons.PAIA_TAGREASONS_TARGET_DISPLAY
                && tagmode == enmTagMode.PAIA_TAGMODE_NONE)
            {
                return str;
            }

            if (reason == enmTagReasons.PAIA_TAGREASONS_TARGET_DISPLAY)
            {
                // The target display shows &nbsp; as a real U+00A0 before tagging; UntagString
                // reverses this after untagging, so the two stay symmetric.
                str = System.Text.RegularExpressions.Regex.Replace(
                    str, "&nbsp;", "\u00A0", RegexOptions.IgnoreCase);
            }

            return TagHelper.CreateTaggedString(str, reason);
        }

        public override string UntagString(string tagstr, enmTagReasons reason, enmTagMode tagmode, int flags)
        {
            if (reason != enmTagReasons.PAIA_TAGREASONS_TARGET_DISPLAY
                && tagmode == enmTagMode.PAIA_TAGMODE_NONE)
            {
                return tagstr;
            }
             
            // The order mirrors TagString: untag first, then restore the entity, the reverse of
            // replacing the entity and then tagging.
            string str = TagHelper.CreateUntaggedString(tagstr, reason);
            if (reason == enmTagReasons.PAIA_TAGREASONS_TARGET_DISPLAY)
            {
                str = System.Text.RegularExpressions.Regex.Replace(
                    str, "\u00A0", "&nbsp;", RegexOptions.IgnoreCase);
            }
            return str;
        }
    }
}
