/*
 * Converts between PTX strings and Segment objects: CreateSegmentFromPTX builds SearchSegment for
 * a culture and reports success, and GetPTXFromSegment turns a segment back into a string.
 */
using System.Globalization;
using Garletor.LanguagePlatform.Core;

namespace DrameLio.Contracts
{
    public interface ISearchTagHandler
    {
        Segment SearchSegment { get; }

        bool CreateSegmentFromPTX(string searchString, CultureInfo culture);

        string GetPTXFromSegment(Segment segment);
    }
}
