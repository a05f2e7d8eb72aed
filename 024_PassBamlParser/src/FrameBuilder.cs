/*
 * Builds a Frame whose Source is resolved against the compiled BAML resources of the main assembly
 * instead of being navigated. The source text is rewritten and made relative to the folder of this
 * builder's Location. Each matching BAML stream is then parsed and built into the frame's Content.
 */
using System.Windows.Controls;

namespace Pass.BamlParser
{
	class FrameBuilder : ClrObjectBuilder
	{
		public FrameBuilder(Element element, object parent, ClrObjectBuilder parentBuilder)
			: base(element, parent, parentBuilder)
		{
		}

		protected override void SetValueProperty(Property property)
		{
			if (property.PropertyDeclaration.Name == "Source")
			{
				string location = property.Value.ToString();

				location = location.Replace("xaml", "baml");
				location = location.Replace("\\", "/");

				Parse(location);
			}
			else
			{
				base.SetValueProperty(property);
			}
		}

		private void Parse(string bamlLocation)
		{
			string parentLocation = Location.ToString();
			
			// ignoring the xaml file name in the location uri
			int lastdelimiter = parentLocation.LastIndexOf("/");
			// Example: Location pages/main.baml and source sub/a.baml give pages/sub/a.baml. A
			// Location whose only slash is at index 0, or that has no slash, uses the source
			// alone.
			if (lastdelimiter > 0) 
			{
				parentLocation = parentLocation.Substring(0, lastdelimiter + 1);
				parentLocation += bamlLocation;
			}
			else
			{
				parentLocation = bamlLocation;
			}
			parentLocation = parentLocation.Trim(new char[]{'/'});

			BamlAssemblyReader bamlReader = new BamlAssemblyReader(ApplicationContext.AssemblyManager.MainAssembly);
			foreach(BamlStream stream in bamlReader.BamlStreams)
			{
				// Case-insensitive match on the whole location or its trailing path segments; each
				// matching stream replaces the frame content, so the last match wins.
				string resourceLocation = stream.ResourceLocation.ToString().ToLower();
				if (resourceLocation == parentLocation.ToLower() || resourceLocation.EndsWith("/" + parentLocation.ToLower()))
				{
					IWpfParser parser = ParserFactory.GetParser(stream.Stream, SupportedFormats.Baml);
					ClrObjectBuilder builder = RequestObjectBuilder(parser.RootElement, null, true);
					(Instance as Frame).Content = builder.BuildObject();
				}
			}
		}
	}
}
