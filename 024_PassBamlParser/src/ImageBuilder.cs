/*
 * Sets Image.Source through the base setter and, if that leaves it null, searches the main
 * assembly's manifest resources for the image. The path is lowercased and a leading slash is
 * removed. A manifest resource whose name ends in a dot plus that path is loaded directly;
 * otherwise each resource is read as a .resources table, and its entry with the same lowercased
 * key is loaded. All lookup errors are swallowed.
 */
using System;
using System.Collections;
using System.IO;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;


namespace Pass.BamlParser
{
	class ImageBuilder : ClrObjectBuilder
	{
		public ImageBuilder(Element element, object parent, ClrObjectBuilder parentBuilder) : base(element, parent, parentBuilder)
		{
		}

		protected override void SetValueProperty(Property property)
		{
			if (property.PropertyDeclaration.Name == "Source")
			{
				base.SetValueProperty(property);
				Image image = Instance as Image;

				if (image == null)
				{
					return;
				}

				// manually load the image
				if (image.Source == null)
				{
					if (ApplicationContext.AssemblyManager.MainAssembly == null)
					{
						return;
					}

					try
					{
						string[] resourceNames = ApplicationContext.AssemblyManager.MainAssembly.GetManifestResourceNames();
						string imagename = property.Value.ToString().ToLower();

						if (imagename.StartsWith("/"))
						{
							imagename = imagename.Remove(0, 1);
						}

						foreach (string resourceName in resourceNames)
						{
							Stream assemblyStream = ApplicationContext.AssemblyManager.MainAssembly.GetManifestResourceStream(resourceName);
							// Example: /Icon.png becomes icon.png and matches a resource named
							// App.icon.png. A direct match is loaded and the search continues, so
							// a later match can replace it.
							if (resourceName.EndsWith("." + imagename))
							{
								LoadImage(assemblyStream, image);
								continue;
							}

							ResourceReader reader;

							try
							{
								reader = new ResourceReader(assemblyStream);
							}
							catch
							{
								continue;
							}
							IDictionaryEnumerator iDictEnum = reader.GetEnumerator();

							while (iDictEnum.MoveNext())
							{
								string key = iDictEnum.Key.ToString().ToLower();

								// The first key match in a .resources table ends the whole method;
								// a value that is not a stream ends it without loading.
								if (key == imagename)
								{
									object data = iDictEnum.Value;
									Stream dataStream = data as Stream;

									if (dataStream == null)
									{
										return;
									}

									LoadImage(dataStream, image);
									return;
								}
							}
						}
					}
					catch
					{
					}
				}
			}
			else
			{
				base.SetValueProperty(property);
			}
		}

		private void LoadImage(Stream data, Image target)
		{
			BitmapImage image = new BitmapImage();
			image.BeginInit();
			image.StreamSource = data;
			image.EndInit();

			target.Source = image;
		}
	}
}
