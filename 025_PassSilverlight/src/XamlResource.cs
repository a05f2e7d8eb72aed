/*
 * Holds a resource name together with the stream of XAML that the parser loads.
 */
using System.IO;

namespace Pass.Silverlight {
	class XamlResource {
		public string ResourceName { get; private set; }
		public Stream Data { get; private set; }

		public XamlResource(string resourceName, Stream data) {
			ResourceName = resourceName;
			this.Data = data;
		}
	}
}
