/*
 * Parses one XAML resource, runs localization over it and optionally returns the rewritten XAML.
 * The resource is loaded with whitespace preserved so untranslated layout survives, and a XamlDom
 * binds it to the assembly's types. The handler's replacements change that same XmlDocument. One
 * resolver built from the file name serves every resource this parser handles.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using Mono.Cecil;

namespace Pass.Silverlight {
	internal class XamlParser {

		private AssemblyDefinition _assembly;
		private IAssemblyResolver _resolver;
		private bool _writeTranslation;
		private string _filename;

		public XamlParser(AssemblyDefinition assembly, string filename, bool writeTranslation) {
			this._assembly = assembly;
			this._writeTranslation = writeTranslation;
			this._filename = filename;
			this._resolver = new AssemblyResolver(filename);
		}

		public Stream ParseResource(XamlResource resource, ParseStringHandler callback) {
			MemoryStream translation = null;
			XmlDocument dom = new XmlDocument();
			// A null XmlResolver stops the loader from fetching external DTDs or entities.
			dom.XmlResolver = null;
			dom.PreserveWhitespace = true;
			dom.Load(resource.Data); // Load original xaml
			XamlDom xdom = new XamlDom(dom, this._assembly, this._resolver);
			XamlDomLocalization localization = new XamlDomLocalization(callback);
			localization.Traverse(xdom.RootObject);

			if (this._writeTranslation) {
				translation = new MemoryStream();
				XmlWriter writer = new XmlTextWriter(translation, Encoding.UTF8);
				dom.WriteContentTo(writer);
				writer.Flush();
			}

			// Null unless writeTranslation is set; the stream is left positioned at its end, so a
			// reader must rewind it first.
			return translation;
		}

		public Dictionary<string, bool> GetFailedAssemblyList() {
			return (this._resolver as AssemblyResolver).GetFailedAssemblyList();
		}
	}
}
