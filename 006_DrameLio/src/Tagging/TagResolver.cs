/*
 * Converts between PTX strings and lists of ITD strings. Entry 0 of each list holds the whole
 * string in ITD form, and later entries hold tag sub-segments in tag order. PreparePTXFromITD
 * reverses the search preparation by reading the same layout together with a TagContainer filled
 * earlier.
 */
using DrameLio.Forms;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace DrameLio.Tagging
{
    public class TagResolver
    {
        public static bool PrepareITDFromPTXForSearch(PTXString ptxString, TagContainer tagContainer, List<string> itdStringList)
        {
            itdStringList.Clear();
            PTXTagHelperArray pth = new PTXTagHelperArray(ptxString);
            pth.CalcualteITDTags();
            // Index 0 holds the whole string. Sub-segments follow tag by tag, in the order that
            // PreparePTXFromITD reads back from index 1.
            itdStringList.Add(ptxString.GetITDString(pth));
            PTXTagHelper pthTag = null;
            for (int i = 0; i < pth.Count; i++)
            {
                pthTag = pth[i];
                for (int j = 0; j < pthTag.GetSubSegmentCount(); j++)
                    itdStringList.Add(pthTag.GetSubSegment(j));
            }

            // Stores each ITD tag text with its original PTX tag for the reverse conversion.
            pth.PopulateTagcontainer(tagContainer);
            return true;
        }

        public static bool PrepareITDFromPTXForStore(PTXString source, PTXString target, List<string> itdSources, List<string> itdTargets)
        {
            itdSources.Clear(); itdTargets.Clear();

            PTXTagHelperArray pthSource = new PTXTagHelperArray(source);
            PTXTagHelperArray pthTarget = new PTXTagHelperArray(target);
            pthSource.CalcualteITDTags();
            // Source numbering must come first because RemapTags copies it onto the target tags.
            pthTarget.RemapTags(pthSource);

            itdSources.Add(source.GetITDString(pthSource));
            itdTargets.Add(target.GetITDString(pthTarget));

            PTXTagHelper pthTagSource = null;
            PTXTagHelper pthTagTarget = null;
            for (int i = 0; i < pthSource.Count; i++)
            {
                pthTagSource = pthSource[i];
                pthTagTarget = pthTarget.FindTag(pthTagSource);

                // Sub-segments are added only when the target has a tag with the same ITD text and
                // the same sub-segment count, so the two lists stay index-aligned.
                if (pthTagSource != null && pthTagTarget != null && pthTagSource.GetSubSegmentCount() == pthTagTarget.GetSubSegmentCount())
                {
                    for (int j = 0; j < pthTagSource.GetSubSegmentCount(); j++)
                    {
                        itdSources.Add(pthTagSource.GetSubSegment(j));
                        itdTargets.Add(pthTagTarget.GetSubSegment(j));
                    }
                }
            }
            return true;
        }

        public static bool PreparePTXFromITD(TagContainer tagContainer, List<string> itdSources, List<string> itdTargets, ref string ptxTarget)
        {
            PTXTagArray pta = new PTXTagArray();
            string itdSourceString = itdSources[0];
            string itdTargetString = itdTargets[0];
            string strTemp = itdSourceString;

            while (true)
            {
                // Every span from '<' to '>' in the source ITD string is looked up in the
                // container. Spans without a stored PTX tag are skipped, and a '<' with no later
                // '>' throws ArgumentException.
                int nFrom = strTemp.IndexOf('<');
                if (nFrom < 0)
                    break;
                int nTo = strTemp.IndexOf('>', nFrom);
                if (nTo < 0)
                    throw new System.ArgumentException();

                string tagString = strTemp.Substring(nFrom, nTo - nFrom + 1);
                string itdTag = String.Format("{0}", tagString);
                string ptxTag = tagContainer.GetTagString(itdTag);
                if (!String.IsNullOrEmpty(ptxTag) && ptxTag.Length > 0)
                {
                    PTXTag newTag = new PTXTag(ptxTag);
                    pta.Add(newTag);
                }
                strTemp = strTemp.Substring(nTo + 1);
            }

            PTXTagHelperArray pth = new PTXTagHelperArray(pta);
            pth.CalcualteITDTags();
            // Translated sub-segments start at index 1 and are assigned in tag order; running out
            // of them throws ArgumentException.
            int curenrSubSegment = 1;
            for (int i = 0; i < pth.Count; i++)
            {
                PTXTagHelper pthCur = pth[i];
                for (int j = 0; j < pthCur.GetSubSegmentCount(); j++)
                {
                    if (curenrSubSegment >= itdTargets.Count)
                        throw new System.ArgumentException();
                    pthCur.SetSubSegment(j, itdTargets[curenrSubSegment++]);
                }
            }
            StringBuilder sb = new StringBuilder();
            strTemp = itdTargetString;
            // Text between tags is copied as it is. Each ITD tag is replaced by its rebuilt PTX
            // tag, and a tag with no matching helper is dropped.
            while (true)
            {
                int nFrom = strTemp.IndexOf('<');
                if (nFrom < 0)
                {
                    sb.Append(strTemp);
                    break;
                }
                int nTo = strTemp.IndexOf('>', nFrom);
                if (nTo < 0)
                    throw new System.ArgumentException();
                sb.Append(strTemp.Substring(0, nFrom));
                string itdTag = strTemp.Substring(nFrom, nTo - nFrom + 1);

                for (int i = 0; i < pth.Count; i++)
                {
                    if (itdTag == pth[i].GetITDTagAsString())
                    {
                        sb.Append(pth[i].GetTranslatedPTXTag());
                        break;
                    }
                }
                strTemp = strTemp.Substring(nTo + 1);
            }
            // Example: for the target entry 0 "x<1>y</1>", the output is "x", the PTX tag for
            // "<1>", "y", then the PTX tag for "</1>".
            ptxTarget = sb.ToString();
            return true;
        }
    }
}
