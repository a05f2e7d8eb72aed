/*
 * Checks the BAML parser library against BAML built by Program.BuildBaml and against a compiled
 * WPF assembly holding that stream. The tests list streams, parse them into Element trees of
 * Property lists, write XAML, write BAML again from a changed tree, and round-trip the parser
 * cache and properties through their binary forms. Dictionary assembles a second stream with
 * deferred content from Program.Record calls, so that key offsets can be checked. Internal types
 * are created and called through reflection.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using Pass.BamlParser;
using ResourceLibraries;
using Xunit;

namespace Backend.Tests
{
    /// <summary>024: the BAML streams of an assembly, read into the element tree, its XAML text and
    /// the parser cache. The BAML is built from the format (Program.BuildBaml).</summary>
    public class PassBamlParserTests
    {
        /// <summary>
        /// Static, so the WPF assembly is compiled at most once per test process and its path is
        /// shared by the tests that need it.
        /// </summary>
        private static string _wpf;

        private static string Wpf
        {
            get
            {
                if (_wpf == null)
                    _wpf = Program.CompileWpf(DemoInput.Folder);
                return _wpf;
            }
        }

        private static Element Parse(byte[] baml)
        {
            // Each call parses a new stream, so every test gets a tree of its own to change.
            return ParserFactory.GetParser(new MemoryStream(baml), SupportedFormats.Baml).RootElement;
        }

        private static Property Find(Element element, string name)
        {
            // Properties with no declaration, such as content, are skipped; First throws when no
            // property has the name, so a missing property fails the test.
            return element.Properties.First(p => p.PropertyDeclaration != null && p.PropertyDeclaration.Name == name);
        }

        private static Property Content(Element element)
        {
            // The first Content property; the tests use it for both a text value and a list of
            // child elements.
            return element.Properties.First(p => p.PropertyType == PropertyType.Content);
        }

        [Fact]
        public void AssemblyReaderListsTheBamlStreams()
        {
            BamlStream[] streams = new BamlAssemblyReader(Wpf).BamlStreams;

            Assert.Single(streams);
            Assert.Equal("mainpage.baml", streams[0].Name);
            Assert.Equal("DemoWpf.g.resources", streams[0].Resource);
            Assert.EndsWith("DemoWpf, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null;component/mainpage.baml", streams[0].ResourceLocation.OriginalString);
            // ReadBytes stops at the end of the stream, so equality means the resource holds
            // exactly BuildBaml's bytes, provided these are under 1000 bytes long.
            Assert.Equal(Program.BuildBaml(), new BinaryReader(streams[0].Stream).ReadBytes(1000));
        }

        [Fact]
        public void ParserReadsThePageIntoItsElementTree()
        {
            IWpfParser parser = ParserFactory.GetParser(new MemoryStream(Program.BuildBaml()), SupportedFormats.Baml);
            Element page = parser.RootElement;

            Assert.Equal(new[] { "DemoWpf, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null" }, parser.ReferencedAssemblies.ToArray());
            Assert.Equal("DemoWpf.Page", page.TypeDeclaration.Namespace + "." + page.TypeDeclaration.Name);
            Assert.True(page.TypeDeclaration.IsCustomType);
            // The trailing null is the page's content property, which has no declaration.
            Assert.Equal(new[] { "xmlns", "xmlns:x", "x:Uid", "Title", null }, page.Properties.Select(p => p.PropertyDeclaration == null ? null : p.PropertyDeclaration.ToString()).ToArray());
            Assert.Equal(PropertyType.Declaration, Find(page, "x:Uid").PropertyType);
            Assert.Equal("Page_1", Find(page, "x:Uid").Value);
            Assert.Equal("Welcome", Find(page, "Title").Value);
            Assert.Equal("Page", Find(page, "Title").PropertyDeclaration.DeclaringType.Name);
            Element label = (Element)((IList)Content(page).Value)[0];
            Assert.Equal("Label", label.TypeDeclaration.Name);
            Assert.Equal("Hint", Find(label, "x:Uid").Value);
            Assert.Equal("Press start", Content(label).Value);
            // Offsets follow stream order, and the label's content is read after the page's
            // content begins.
            Assert.True(Content(label).Offset > Content(page).Offset);
        }

        /// <summary>
        /// Attribute names other than xmlns: ask WPF whether they name an attached property
        /// (RuntimeHelper.GetDp), which Mono lacks: ToXaml then gives null, so the trees here keep
        /// only xmlns: attributes.
        /// </summary>
        [Fact]
        public void ToXamlWritesAttributesContentPropertyElementsAndClosingTags()
        {
            Element page = Parse(Program.BuildBaml());
            Element dictionary = Parse(Dictionary());
            Element[] labels = ((IList)Content(dictionary).Value).Cast<Element>().ToArray();
            foreach (Element element in labels.Concat(new[] { page, (Element)((IList)Content(page).Value)[0] }))
                element.Properties.RemoveAll(p => p.PropertyType != PropertyType.Content && p.PropertyType != PropertyType.Complex && p.PropertyDeclaration.ToString() != "xmlns:x");
            // The ampersand and angle brackets must come out escaped in the XAML below.
            Content(labels[0]).Value = "Hello & <bye>";

            Assert.Equal("<Page xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\"><Label>Press start</Label></Page>", page.ToXaml());
            // The second label's content is an element, so it is written as a Label.Content
            // property element instead of text.
            Assert.Equal("<ResourceDictionary><Label>Hello &amp; &lt;bye&gt;</Label><Label><Label.Content><StaticResourceExtension><StaticResourceExtension>greeting</StaticResourceExtension></StaticResourceExtension></Label.Content></Label></ResourceDictionary>", dictionary.ToXaml());
        }

        [Fact]
        public void ParserCacheKeepsTheStreamsThroughItsBinaryForm()
        {
            ParserCache cache = new ParserCache();
            BamlStream baml = new BamlAssemblyReader(Wpf).BamlStreams[0];
            Element tree = ParserFactory.GetParser(baml.Stream, SupportedFormats.Baml).RootElement;
            // The true flag marks the stream as the application resources; HasApplicationResources
            // and GetParserForAppResources below depend on it.
            cache.AddResource(baml.Stream, SupportedFormats.Baml, tree, baml.Name, true);

            ParserCache back = ParserCache.FromBinary(cache.ToBinary());

            Assert.Equal(new[] { "mainpage.baml" }, back.ResourceNames.ToArray());
            // The page's type was the first one added, so its key is 0.
            Assert.Equal(0, back.GetTypeCacheKey(tree.TypeDeclaration));
            Assert.True(back.HasApplicationResources);
            Assert.Equal("Welcome", Find(back.GetParserForAppResources().RootElement, "Title").Value);
            Assert.Null(back.GetParserForResourceName("other.baml"));
            byte[] other = cache.ToBinary();
            // Zeroing the first byte of the binary form must make FromBinary throw; Assert.Throws
            // requires the exact type Exception.
            other[0] = 0;
            Assert.Throws<Exception>(() => ParserCache.FromBinary(other));
        }

        [Fact]
        public void PropertiesKeepTheirDeclarationsThroughTheirBinaryForm()
        {
            Property[] properties = Parse(Program.BuildBaml()).Properties.Where(p => p.PropertyDeclaration != null).ToArray();

            // Each declaration must come back with the same text after ToBinary and FromBinary.
            Assert.Equal(new[] { "xmlns", "xmlns:x", "x:Uid", "Title" }, properties.Select(p => Property.FromBinary(p.ToBinary()).PropertyDeclaration.ToString()).ToArray());
        }

        [Fact]
        public void ParserCacheReadsItsStreamsFromTheirStartEachTime()
        {
            ParserCache cache = new ParserCache();
            cache.AddResource(new MemoryStream(Program.BuildBaml()), SupportedFormats.Baml, Parse(Program.BuildBaml()), "mainpage.baml", false);
            byte[] bytes = cache.ToBinary();
            // Two calls give the same bytes, so writing the cache does not use up its stream.
            Assert.Equal(bytes, cache.ToBinary());

            ParserCache back = ParserCache.FromBinary(bytes);
            // This first read must not move the stream, since the read on the next line starts
            // from the beginning again.
            back.GetParserForResourceName("mainpage.baml");
            Assert.Equal("Welcome", Find(back.GetParserForResourceName("mainpage.baml").RootElement, "Title").Value);
        }

        /// <summary>
        /// The custom include / exclude lists as ParseBamlTree asks them (that job needs WPF): an
        /// excluded page title leaves the next request, the label's content, unanswered.
        /// </summary>
        [Fact]
        public void ExcludeListAnswersEachRequestAfresh()
        {
            Element page = Parse(Program.BuildBaml());
            Element label = (Element)((IList)Content(page).Value)[0];
            // The include table is empty and the exclude table holds "*.Title", which matches the
            // page's Title property.
            object resolver = Activator.CreateInstance(typeof(Element).Assembly.GetType("Pass.BamlParser.Localizibility.CustomListLocalizabilityResolver"), BindingFlags.Public | BindingFlags.Instance, null, new object[] { new Hashtable(), new Hashtable { { "*.Title", true } } }, null);
            MethodInfo request = resolver.GetType().GetMethod("InitializeRequest");
            PropertyInfo hasEntry = resolver.GetType().GetProperty("HasEntry");

            request.Invoke(resolver, new object[] { page, Find(page, "Title") });
            Assert.True((bool)hasEntry.GetValue(resolver, null));
            request.Invoke(resolver, new object[] { label, Content(label) });
            // The label's content matches no entry, so HasEntry is false; the Title match of the
            // request before is not carried over.
            Assert.False((bool)hasEntry.GetValue(resolver, null));
        }

        /// <summary>
        /// A ResourceDictionary (a known type) with deferred content: two string keys, the second
        /// with a static resource, and their two Label values, the second taking the static
        /// resource as its Content.
        /// </summary>
        private static byte[] Dictionary()
        {
            MemoryStream values = new MemoryStream();
            BinaryWriter v = new BinaryWriter(values);
            Program.Record(v, 3, false, r => { r.Write((short)1); r.Write((byte)0); });                // ElementStart Label
            Program.Record(v, 16, true, r => r.Write("Hello"));                                       // Text
            Program.Record(v, 4, false, r => { });                                                    // ElementEnd
            // The second label's byte offset within the values, which its key records so the
            // parser can find it.
            int second = (int)values.Length;
            Program.Record(v, 3, false, r => { r.Write((short)1); r.Write((byte)0); });
            Program.Record(v, 31, true, r => { r.Write((short)0); r.Write((short)1); r.Write((byte)0); r.Write("Content"); }); // AttributeInfo
            Program.Record(v, 56, false, r => { r.Write((short)0); r.Write((short)0); });             // PropertyWithStaticResourceId
            Program.Record(v, 4, false, r => { });

            MemoryStream keys = new MemoryStream();
            BinaryWriter k = new BinaryWriter(keys);
            // The first key points at offset 0, the first label.
            Program.Record(k, 38, true, r => { r.Write((short)0); r.Write(0); r.Write(true); r.Write(false); });      // DefAttributeKeyString
            Program.Record(k, 38, true, r => { r.Write((short)1); r.Write(second); r.Write(true); r.Write(false); }); // DefAttributeKeyString
            Program.Record(k, 55, false, r => { r.Write((byte)0); r.Write((short)0); });                             // OptimizedStaticResource

            byte[] page = Program.BuildBaml();
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            w.Write(page, 0, 28 + 7);                                                                 // header, DocumentStart
            Program.Record(w, 28, true, r => { r.Write((short)1); r.Write("DemoWpf"); });              // AssemblyInfo
            Program.Record(w, 29, true, r => { r.Write((short)1); r.Write((short)1); r.Write("DemoWpf.Label"); });
            Program.Record(w, 32, true, r => { r.Write((short)0); r.Write("greeting"); });             // StringInfo
            Program.Record(w, 32, true, r => { r.Write((short)1); r.Write("farewell"); });
            Program.Record(w, 3, false, r => { r.Write((short)-524); r.Write((byte)0); });             // ElementStart ResourceDictionary
            // The length covers keys and values together, since both follow this record.
            Program.Record(w, 37, false, r => r.Write((int)(keys.Length + values.Length)));           // DeferableContentStart
            w.Write(keys.ToArray());
            w.Write(values.ToArray());
            Program.Record(w, 4, false, r => { });
            Program.Record(w, 2, false, r => { });
            return stream.ToArray();
        }

        [Fact]
        public void DeferredValuesGetTheirKeysAndStaticResources()
        {
            Element dictionary = Parse(Dictionary());

            Assert.Equal("System.Windows.ResourceDictionary", dictionary.TypeDeclaration.Namespace + "." + dictionary.TypeDeclaration.Name);
            Assert.False(dictionary.TypeDeclaration.IsCustomType);
            Element[] labels = ((IList)Content(dictionary).Value).Cast<Element>().ToArray();
            Assert.Equal(new object[] { "greeting", "farewell" }, labels.Select(l => Find(l, "x:Key").Value).ToArray());
            Assert.Equal("Hello", Content(labels[0]).Value);
            Element reference = (Element)Find(labels[1], "Content").Value;
            Assert.Equal("StaticResourceExtension", reference.TypeDeclaration.Name);
            Element staticResource = (Element)reference.Arguments[0];
            Assert.Equal("StaticResourceExtension", staticResource.TypeDeclaration.Name);
            Assert.Equal(new object[] { "greeting" }, staticResource.Arguments.Cast<object>().ToArray());
        }

        /// <summary>
        /// The writer as TranslateBamlTree starts it (that job needs WPF to build its resource
        /// tree): the source is written again with the values of the translated tree, and the keys
        /// of deferred content still point at their values when a text changes its length.
        /// </summary>
        private static byte[] Write(byte[] source, Element translatedTree)
        {
            MemoryStream target = new MemoryStream();
            // The constructor does the writing itself: it reads the source, takes values from the
            // translated tree and writes into target.
            Activator.CreateInstance(typeof(Element).Assembly.GetType("Pass.BamlParser.BamlParser"), BindingFlags.Public | BindingFlags.Instance, null, new object[] { new MemoryStream(source), target, translatedTree }, null);
            return target.ToArray();
        }

        [Fact]
        public void WriterFixesUpKeyPositionsWhenTextsChangeLength()
        {
            byte[] source = Dictionary();
            // An unchanged tree must give the source back byte for byte.
            Assert.Equal(source, Write(source, Parse(source)));

            Element tree = Parse(source);
            // A longer text moves the second label further on, so its key offset has to be
            // corrected when writing.
            Content((Element)((IList)Content(tree).Value)[0]).Value = "Hallo, lange Welt";
            Element written = Parse(Write(source, tree));

            Element[] labels = ((IList)Content(written).Value).Cast<Element>().ToArray();
            Assert.Equal(new object[] { "greeting", "farewell" }, labels.Select(l => Find(l, "x:Key").Value).ToArray());
            Assert.Equal("Hallo, lange Welt", Content(labels[0]).Value);
            // The second label still finds its static resource after the shift.
            Assert.Equal("StaticResourceExtension", ((Element)Find(labels[1], "Content").Value).TypeDeclaration.Name);
        }

        [Fact]
        public void ParserRefusesWhatIsNoBaml()
        {
            // A stream that does not start as BAML is refused with NotSupportedException.
            Assert.Throws<NotSupportedException>(() => Parse(new byte[] { 12, 0, 0, 0, (byte)'X', 0, (byte)'M', 0, (byte)'L', 0, 0, 0, 0, 0, 0, 0 }));
            byte[] unknownRecord = Program.BuildBaml();
            // The byte right after the 28-byte header, where the first record begins, is changed
            // to 99, a record the parser does not know, so it must refuse the stream.
            unknownRecord[28] = 99;
            Assert.Throws<NotSupportedException>(() => Parse(unknownRecord));
        }
    }
}
