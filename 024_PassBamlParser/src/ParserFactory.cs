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
                    return new XamlParser(data);
                case SupportedFormats.Baml:
                    return new BamlParser(data);
                default:
                    return new BamlParser(data);
            }
        }
    }
}
