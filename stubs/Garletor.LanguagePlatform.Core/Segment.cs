// Stand-in for the translation-memory engine's core (Garletor.LanguagePlatform.Core): a segment of
// text runs and inline tags in one culture. Only the members the add-ins call.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Garletor.LanguagePlatform.Core
{
    public enum TagType
    {
        Undefined = 0,
        Start = 1,
        End = 2,
        Standalone = 3,
    }

    /// <summary>A text run or a tag of a segment.</summary>
    public abstract class SegmentElement
    {
    }

    public class Text : SegmentElement
    {
        public Text(string value)
        {
            Value = value ?? string.Empty;
        }

        public string Value { get; set; }

        public override string ToString()
        {
            return Value;
        }
    }

    /// <summary>An inline tag: its kind, its identifier and the anchor that pairs start and end.</summary>
    public class Tag : SegmentElement
    {
        public Tag(TagType type, string tagId, int anchor)
        {
            Type = type;
            TagID = tagId;
            Anchor = anchor;
        }

        public TagType Type { get; set; }
        public string TagID { get; set; }
        public int Anchor { get; set; }

        /// <summary>"&lt;n&gt;", "&lt;/n&gt;" or "&lt;n/&gt;" with the anchor n.</summary>
        public override string ToString()
        {
            switch (Type)
            {
                case TagType.Start:
                    return "<" + Anchor + ">";
                case TagType.End:
                    return "</" + Anchor + ">";
                default:
                    return "<" + Anchor + "/>";
            }
        }
    }

    public class Segment
    {
        private readonly List<SegmentElement> _elements = new List<SegmentElement>();

        public Segment()
        {
        }

        public Segment(CultureInfo culture)
        {
            Culture = culture;
        }

        public CultureInfo Culture { get; set; }

        public List<SegmentElement> Elements
        {
            get { return _elements; }
        }

        /// <summary>Appends text; it joins a text run at the end.</summary>
        public void Add(string text)
        {
            Add(new Text(text));
        }

        public void Add(SegmentElement element)
        {
            Text text = element as Text;
            Text last = _elements.Count > 0 ? _elements[_elements.Count - 1] as Text : null;
            if (text != null && last != null)
                last.Value += text.Value;
            else if (text == null || text.Value.Length > 0)
                _elements.Add(element);
        }

        /// <summary>The text without its tags.</summary>
        public string ToPlain()
        {
            StringBuilder sb = new StringBuilder();
            foreach (SegmentElement element in _elements)
            {
                if (element is Text)
                    sb.Append(element.ToString());
            }
            return sb.ToString();
        }

        /// <summary>The text with its tags in the form of Tag.ToString.</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (SegmentElement element in _elements)
                sb.Append(element.ToString());
            return sb.ToString();
        }
    }

    /// <summary>A source and a target language.</summary>
    public class LanguagePair
    {
        public LanguagePair(CultureInfo sourceCulture, CultureInfo targetCulture)
        {
            SourceCulture = sourceCulture;
            TargetCulture = targetCulture;
        }

        public CultureInfo SourceCulture { get; private set; }
        public CultureInfo TargetCulture { get; private set; }

        public override string ToString()
        {
            return SourceCulture.Name + "->" + TargetCulture.Name;
        }
    }
}
