/*
 * Gathers the names of the tags in an HTML string that carry a given attribute, in order of
 * appearance.
 */
using System.Collections.Generic;

namespace Utils
{
    public class Tags
    {
        public static List<string> GetAttributeTagsFromHtmlCode(string htmlCode, string attribute)
        {
            List<string> attributeTags = new List<string>();

            int iIndex;
            string strClone = htmlCode;
            while ((iIndex = strClone.IndexOf(attribute)) != -1)
            {
                // The search restarts after each match, so a segment only holds text since the
                // previous match; without a '<' in it, the segment start is used.
                string strSegment = strClone.Substring(0, iIndex);
                strClone = strClone.Substring(iIndex + attribute.Length);

                int iStartTagIdx = strSegment.LastIndexOf("<") + 1;
                int iEndTagIdx = strSegment.IndexOf(" ", iStartTagIdx);
                // Skipped when no space follows the '<', since IndexOf then returns -1.
                if (iStartTagIdx >= iEndTagIdx)
                    continue;

                string strTag = strSegment.Substring(iStartTagIdx, iEndTagIdx - iStartTagIdx);
                attributeTags.Add(strTag);
            }
            return attributeTags;
        }
    }
}
