using System;
using System.IO;
using System.Collections;

using Pass.BamlParser.Localizibility;




namespace Pass.BamlParser
{
    public class BamlProcessing
    {
        private string _fileName = "";

        private ILocalizabilityResolver _resolver;

        private CecilAssemblyResolver _cecilAssemblyResolver;
        private CecilDerivationTester _derivationTester;

        /// <summary>
        /// Parse the BamlStream to a ParseResultInfo, which used to create a localization resource.
        /// </summary>
        /// <param name="filename">Source file path for localized attribute from Reflect helper</param>
        /// <param name="includeList">Localizable element list</param>
        /// <param name="excludeList">Unlocalizable property list</param>
        public BamlProcessing(
            string filename, 
            Hashtable includeList, 
            Hashtable excludeList)
        {
            _fileName = filename;
            // One assembly resolver is shared by the localizability resolver and the derivation
            // tester, so both resolve types from the same file.
            _cecilAssemblyResolver = new CecilAssemblyResolver(filename);
            _resolver = new LocalizabilityResolver(filename, _cecilAssemblyResolver, includeList, excludeList);
            _derivationTester = new CecilDerivationTester(_cecilAssemblyResolver);
        }

        /// <summary>
        /// Parse the source BamlStream to a tree of resources.
        /// </summary>
        /// <param name="bamlStream">Baml stream</param>
        /// <param name="stream_name">Baml stream name</param>
        /// <returns>The resource ParseResultInfo</returns>
        public ParseResultInfo ParseBamlTree(Stream bamlStream, string stream_name)
        {
            // Only NotSupportedException is turned into BamlParseException here; any other
            // exception reaches the caller unchanged.
            try
            {
                // Create a new BamlParser
                IWpfParser parser = ParserFactory.GetParser(bamlStream, SupportedFormats.Baml);
                // A stream without a root element gives null, not an empty result.
                if (parser.RootElement == null)
                    return null;

                // Read the Baml and create the resource tree
                TreeReader reader = new TreeReader(parser.RootElement, _resolver, _derivationTester);
                ResourceTree resourceTree = reader.CreateResourceTree(_fileName, stream_name);

                ParseResultInfo result = new ParseResultInfo(parser.RootElement, resourceTree, _derivationTester.GetElementRootType(parser.RootElement));
                result.MissingUID = reader.MissingUID;
                result.MissingUIDType = reader.MissingUIDType;

                return result;
            }
            catch (NotSupportedException)
            {
                throw new BamlParseException(Strings.ParseBamlFailed);
            }
        }

        /// <summary>
        /// Generate the tranlated Baml source stream by localized resource file
        /// </summary> 
        public Stream TranslateBamlTree(Stream sourceStream, Element sourceTree, ResourceTree translatedTree, GenerateResultInfo result)
        {
            // Checked before any output is allocated, so an unreadable source fails with
            // IOException.
            if (!sourceStream.CanRead)
            {
                throw new IOException(Strings.ReadSourceStreamFailed);
            }

            MemoryStream stream = new MemoryStream();
            
            try
            {
                // Create the TranslatedTreeDictionary from source SourceTree and translated resourceTree
                TreeWriter writer = new TreeWriter(sourceTree, translatedTree, result);

                // Create the translatedSourceTree from source SourceTree and TranslatedTreeDictionary
                sourceTree = writer.CreateTranslatedTree();
                // The translated output reaches stream only through this constructor call.
                BamlParser parser = new BamlParser(sourceStream, stream, sourceTree);
            }
            catch (NotSupportedException)
            {
                throw new BamlParseException(Strings.ParseBamlFailed);
            }
            catch
            {
                throw new BamlParseException();
            }

            // The stream is returned where writing left it, and the caller owns it.
            return stream;
        }
    }
}
