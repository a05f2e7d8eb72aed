/*
 * Turns a PTX search string into a Segment for searching, and turns a segment back into PTX text.
 * CreateSegmentFromPTX must run first. It keeps the numbered helper list that GetPTXFromSegment
 * later uses to find the original PTX tag for each segment tag by its ITD text.
 */
using DrameLio.Contracts;
using DrameLio.TMInternals;
using Garletor.LanguagePlatform.Core;
using System;
using System.Linq;
using System.Text;
using Text = Garletor.LanguagePlatform.Core.Text;
using Tag = Garletor.LanguagePlatform.Core.Tag;

namespace DrameLio.Tagging
{
    public class SearchTagHandler : ISearchTagHandler
    {
        private PTXTagHelperArray _ptxTagHelperArray;
        private Segment _searchSegment;
        private string _ptxSearchString = String.Empty;

        public SearchTagHandler()
        {
        }

        public Segment SearchSegment
        {
            get { return _searchSegment; }
        }

        /// <summary>
        /// Always returns true; failures come out as exceptions from parsing or tag numbering.
        /// </summary>
        public bool CreateSegmentFromPTX(string searchString, System.Globalization.CultureInfo culture)
        {
            _ptxSearchString = searchString;
            PTXString ptxString = new PTXString(_ptxSearchString);

            _ptxTagHelperArray = new PTXTagHelperArray(ptxString);
            _ptxTagHelperArray.CalcualteITDTags();
            BuildSegmentFromPTX(ptxString, culture);
            return true;
        }

        private Garletor.LanguagePlatform.Core.TagType AlignTagType(TagType type)
        {
            // Only paired start, paired end and placeholder tags have platform equivalents;
            // isolated and dangling tags become Undefined.
            switch (type)
            {
                case TagType.StartTag:
                    return Garletor.LanguagePlatform.Core.TagType.Start;
                case TagType.EndTag:
                    return Garletor.LanguagePlatform.Core.TagType.End;
                case TagType.Placehoder:
                    return Garletor.LanguagePlatform.Core.TagType.Standalone;
            }
            return Garletor.LanguagePlatform.Core.TagType.Undefined;
        }

        /// <summary>
        /// NormalizeString and DeNormalizeString both return their input unchanged.
        /// </summary>
        public static string NormalizeString(string str)
        {
            string strTemp = str;

            return strTemp;
        }

        public static string DeNormalizeString(string str)
        {
            string strTemp = str;

            return strTemp;
        }

        private void BuildSegmentFromPTX(PTXString ptxSourceStr, System.Globalization.CultureInfo culture)
        {
            _searchSegment = new Garletor.LanguagePlatform.Core.Segment(culture);
            int nTagCounter = 0;
            // Each non-text piece takes the next helper in order, so the tags in PTXInfoArray and
            // PTXTagArray must line up one-to-one; running out of helpers throws
            // ArgumentException. The ITD number serves as both the tag id and the anchor.
            foreach (PTXInfo pi in ptxSourceStr.PTXInfoArray)
            {
                if (pi.Type == PTXInfoType.Text)
                    _searchSegment.Add(new Garletor.LanguagePlatform.Core.Text(NormalizeString(pi.Content)));
                else
                {
                    if (_ptxTagHelperArray.Count <= nTagCounter)
                        throw new System.ArgumentException();
                    PTXTagHelper pth = _ptxTagHelperArray[nTagCounter];
                    Garletor.LanguagePlatform.Core.TagType alignedTagType = AlignTagType(pth.TagType);
                    _searchSegment.Add(new Garletor.LanguagePlatform.Core.Tag(alignedTagType, pth.ITDTag.ToString(), pth.ITDTag));
                    nTagCounter++;
                }
            }
        }

        /// <summary>
        /// Returns the tag rebuilt from its current sub-segments, or an empty string when no helper
        /// has that ITD text.
        /// </summary>
        private string GetRelatedPTXTag(string itdtag)
        {
            for (int i = 0; i < _ptxTagHelperArray.Count; i++)
                if (itdtag == _ptxTagHelperArray[i].GetITDTagAsString())
                    return _ptxTagHelperArray[i].GetTranslatedPTXTag();
            return string.Empty;
        }

        public string GetPTXFromSegment(Segment segment)
        {
            StringBuilder sb = new StringBuilder();
            // Start tags are looked up as "<anchor>", standalone tags as "<anchor/>" and end tags
            // by their ToString text. Other tag types add nothing, and an element that is neither
            // Text nor Tag throws ArgumentException.
            foreach (SegmentElement segElement in segment.Elements)
            {
                if (segElement is Text)
                    sb.Append(DeNormalizeString(segElement.ToString()));
                else
                    if (segElement is Tag)
                    {
                        Tag tag = (segElement as Tag);
                        if (tag.Type == Garletor.LanguagePlatform.Core.TagType.Start)
                            sb.Append(GetRelatedPTXTag('<' + tag.Anchor.ToString() + '>'));
                        else
                            if (tag.Type == Garletor.LanguagePlatform.Core.TagType.End)
                                sb.Append(GetRelatedPTXTag(tag.ToString()));
                            else
                                if (tag.Type == Garletor.LanguagePlatform.Core.TagType.Standalone)
                                    sb.Append(GetRelatedPTXTag("<" + (tag.Anchor).ToString() + "/>"));
                    }
                    else
                        throw new System.ArgumentException();
            }

            return sb.ToString();
        }
    }
}
