using System;

namespace ReflectionHelper
{
    /// <summary>
    /// Markup of the HTML problem report and of the highlighted C# listing. Texts are passed as
    /// they are, so tags can be nested.
    /// </summary>
    public static class HTMLHelper
    {
        public enum HTMLTag
        {
            /// <summary>A remark of the report.</summary>
            Comment,
            /// <summary>A link; the tag's argument is its target.</summary>
            Reference,
            /// <summary>A problem entry of the report.</summary>
            HightLight,
            /// <summary>A C# keyword.</summary>
            Keyword,
            /// <summary>A literal.</summary>
            Primitive,
            /// <summary>A called method or set property.</summary>
            Cast,
            /// <summary>A comment line of the listing; the tag's argument, if any, links it.</summary>
            CommentTag,
            /// <summary>The comment line that tells why a statement failed.</summary>
            ExceptionTag,
            /// <summary>A statement that failed.</summary>
            ErrorTag
        }

        public static string StartTag(HTMLTag tag)
        {
            switch (tag)
            {
                case HTMLTag.Comment:
                case HTMLTag.CommentTag:
                    return "<font color=\"green\">";
                case HTMLTag.HightLight:
                    return "<font color=\"red\">";
                case HTMLTag.Keyword:
                    return "<font color=\"blue\">";
                case HTMLTag.Primitive:
                    return "<font color=\"maroon\">";
                case HTMLTag.Cast:
                    return "<font color=\"teal\">";
                case HTMLTag.ExceptionTag:
                    return "<b>";
                case HTMLTag.ErrorTag:
                    return "<u>";
            }
            return "";
        }

        public static string EndTag(HTMLTag tag)
        {
            switch (tag)
            {
                case HTMLTag.Comment:
                case HTMLTag.CommentTag:
                case HTMLTag.HightLight:
                case HTMLTag.Keyword:
                case HTMLTag.Primitive:
                case HTMLTag.Cast:
                    return "</font>";
                case HTMLTag.ExceptionTag:
                    return "</b>";
                case HTMLTag.ErrorTag:
                    return "</u>";
            }
            return "";
        }

        public static string TagPair(HTMLTag tag, string text)
        {
            return StartTag(tag) + text + EndTag(tag);
        }

        /// <summary>
        /// With a link, the tagged text becomes that link's text; a null link gives the plain pair.
        /// </summary>
        public static string TagPair(HTMLTag tag, string link, string text)
        {
            if (link == null)
            {
                return TagPair(tag, text);
            }
            return "<a href=\"" + link + "\">" + TagPair(tag, text) + "</a>";
        }

        /// <summary>
        /// The link to the help topic with the given id.
        /// </summary>
        public static string MakeLink(int helpid)
        {
            return "help:" + helpid;
        }
    }
}
