/*
 * Builds the source and target Segments of a translation unit from PTX strings. Source tags are
 * numbered first. Target tags are then paired with them by static content, so both segments share
 * tag numbers. SourceSegment and TargetSegment are set only after PrepareSegmentsFromPTX runs.
 */
using DrameLio.Contracts;
using DrameLio.TMInternals;
using DrameLio.Tools;
using Garletor.LanguagePlatform.Core;
using System;
using Text = Garletor.LanguagePlatform.Core.Text;
using Tag = Garletor.LanguagePlatform.Core.Tag;

namespace DrameLio.Tagging
{
    public class StoreTagHandler
    {
        private Segment _sourceSegment;
        private Segment _targetSegment;

        public StoreTagHandler()
        {
        }

        /// <summary>
        /// Returns buildted segment for source text
        /// </summary>
        public Segment SourceSegment
        {
            get { return _sourceSegment; }
        }

        /// <summary>
        /// Returns buildted segment for target text
        /// </summary>
        public Segment TargetSegment
        {
            get { return _targetSegment; }
        }

        private Garletor.LanguagePlatform.Core.TagType AlignTagType(TagType type)
        {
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

        private System.Globalization.CultureInfo GetLanguageCulture(int lang)
        {
            // Converts a numeric language code to a culture through PTools.
            return PTools.GetLanguageWithRegionCode(lang);
        }

        public bool PrepareSegmentsFromPTX(ITranslationStoreData reqData)
        {
            PTXString ptxSourceStr = new PTXString(reqData.SourceString);
            PTXTagHelperArray pthSourceTags = new PTXTagHelperArray(ptxSourceStr);
            // Numbering has to happen before RemapTags below, which copies these numbers onto the
            // target tags.
            pthSourceTags.CalcualteITDTags();

            _sourceSegment = new Segment(GetLanguageCulture(reqData.SourceLanguage));
            int nTagCounter = 0;
            PTXTagHelper pthCur = null;
            // Tag pieces beyond the helper count are skipped without error, unlike in the search
            // path.
            foreach (PTXInfo pi in ptxSourceStr.PTXInfoArray)
            {
                if (pi.Type == PTXInfoType.Text)
                    _sourceSegment.Add(new Text(pi.Content));
                else if (pthSourceTags.Count > nTagCounter)
                {
                    pthCur = pthSourceTags[nTagCounter];
                    Garletor.LanguagePlatform.Core.TagType alignedTagType = AlignTagType(pthCur.TagType);
                    // Tag ids take the form "x=n", so ITDTag 3 gives "x=3"; the anchor is the same
                    // number.
                    string strTagContent = String.Format("x={0}", pthCur.ITDTag);
                    _sourceSegment.Add(new Garletor.LanguagePlatform.Core.Tag(alignedTagType, strTagContent, pthCur.ITDTag));
                    nTagCounter++;
                }
            }

            PTXString ptxTargetStr = new PTXString(reqData.TargetString);
            PTXTagHelperArray pthTargetTags = new PTXTagHelperArray(ptxTargetStr);
            // Marks the source helpers it uses; a target tag whose static content matches no free
            // source tag becomes dangling.
            pthTargetTags.RemapTags(pthSourceTags);
            _targetSegment = new Segment(GetLanguageCulture(reqData.TargetLanguage));

            nTagCounter = 0;
            PTXTagHelper pthCurt = null;
            foreach (PTXInfo pi in ptxTargetStr.PTXInfoArray)
            {
                if (pi.Type == PTXInfoType.Text)
                    _targetSegment.Add(new Text(pi.Content));
                else if (pthTargetTags.Count > nTagCounter)
                {
                    pthCurt = pthTargetTags[nTagCounter];
                    // Dangling target tags are left out.
                    if (pthCurt.TagType != TagType.DanglingTag)
                    {
                        Garletor.LanguagePlatform.Core.TagType alignedTagType = AlignTagType(pthCurt.TagType);
                        string strTagContent = String.Format("x={0}", pthCurt.ITDTag);
                        _targetSegment.Add(new Garletor.LanguagePlatform.Core.Tag(alignedTagType, strTagContent, pthCurt.ITDTag));
                    }
                    // The counter advances even for dangling tags, which keeps later pieces
                    // aligned with their helpers.
                    nTagCounter++;
                }
            }
            // Reached only when no exception was thrown.
            return true;
        }
    }
}
