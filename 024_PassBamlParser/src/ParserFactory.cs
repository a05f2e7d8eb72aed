using System.IO;

namespace Pass.BamlParser
{
    public class ParserFactory
    {
        public static IWpfParser GetParser(Stream data, SupportedFormats format)
        {
            // Any format other than Xaml, including future values, gets a BamlParser.
            switch (format)
            {
                case SupportedFormats.Xaml:
                    return CreateXamlParser(data);
                case SupportedFormats.Baml:
                    return new BamlParser(data);
                default:
                    return new BamlParser(data);
            }
        }

        // XamlParser needs WPF's type mapper: built in a method of its own, so that Mono, which has
        // no WPF, compiles GetParser for BAML.
        private static IWpfParser CreateXamlParser(Stream data)
        {
            return new XamlParser(data);
        }
    }
}
