/*
 * Turns a whitespace-separated localization string into a property name and a
 * LocalizabilityAttribute. The first token names the property. Later tokens set modifiability,
 * readability or the category, and for each of these the last matching token wins. Unrecognized
 * tokens are ignored.
 */
using System;
using System.Windows;
using System.Text;

namespace Pass.BamlParser
{
    /// <summary>
    /// This class is used to represent the serialization style for localization
    /// comments and attributes.
    /// </summary>
    class XamlLocAttribute
    {
        private LocalizabilityAttribute _locAttribute;
        private string _propertyName;

        public LocalizabilityAttribute LocAttribute
        {
            get { return _locAttribute; }
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }

        /// <summary>
        /// Parse the localization string into a internal structure
        /// </summary>
        public static XamlLocAttribute Parse(string attribute)
        {
            XamlLocAttribute attr = new XamlLocAttribute();
            // These defaults hold unless a token overrides them: modifiable, readable, category
            // None.
            Modifiability modifiability = Modifiability.Modifiable;
            Readability readability = Readability.Readable;
            LocalizationCategory category = LocalizationCategory.None;

            // The input must be non-null, because its Length is read right away.
            int i = 0;
            StringBuilder builder = new StringBuilder();
            bool begin = false;

            // Runs one step past the end, where a virtual space flushes the last token. For
            // example, "$Content Unmodifiable Text" gives the name "$Content", Unmodifiable,
            // Readable and category Text.
            while (i <= attribute.Length)
            {
                char c = i < attribute.Length ? attribute[i] : ' ';
                // A token is examined when a whitespace character or the end of the string follows it.
                // The builder is then replaced, and whitespace is never appended to it.
                if (char.IsWhiteSpace(c))
                {
                    string str = builder.ToString();
                    // Leading whitespace makes the property name empty, because the first flush
                    // happens on that whitespace.
                    if (!begin)
                    {
                        attr._propertyName = str;
                        begin = true;
                    }
                    else
                    {
                        // Repeated whitespace produces empty tokens, which match no case and
                        // change nothing.
                        switch (str)
                        {
                            case "Unmodifiable":
                                modifiability = Modifiability.Unmodifiable;
                                break;
                            case "Modifiable":
                                modifiability = Modifiability.Modifiable;
                                break;
                            case "Unreadable":
                                readability = Readability.Unreadable;
                                break;
                            case "Readable":
                                readability = Readability.Readable;
                                break;
                            default:
                                // IsDefined checks names case-sensitively and guards Parse, so a
                                // misspelled or numeric token is skipped rather than throwing.
                                if (Enum.IsDefined(typeof(LocalizationCategory), str))
                                    category = (LocalizationCategory)Enum.Parse(typeof(LocalizationCategory), str);
                                break;
                        }
                    }
                    builder = new StringBuilder();
                }

                if (!char.IsWhiteSpace(c))
                {
                    builder.Append(c);
                }
                i++;
            }

            attr._locAttribute = new LocalizabilityAttribute(category);
            attr._locAttribute.Modifiability = modifiability;
            attr._locAttribute.Readability = readability;

            return attr;
        }
    }
}
