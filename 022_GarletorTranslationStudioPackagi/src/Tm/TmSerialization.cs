/*
 * Serializes a WorldServer provider state with an empty language-pair list to XML text. TmInfo
 * passes this text when it builds a server translation provider item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Garletor.LanguagePlatform.Core;
using Garletor.TranslationStudio.Plugins.WorldServerTranslationProvider.Api.WorldServerTranslationProvider;
namespace Garletor.TranslationStudio.Packaging.WorldServer.Tm
{
	internal class TmSerialization
	{
		internal String SerializeWstmProviderState()
		{
			var serializer = new XmlSerializer(typeof(WorldServerTranslationProviderSerializationHelper));
            var providerState = new WorldServerTranslationProviderSerializationHelper(new List<LanguagePair>());
			var stringBuilder = new StringBuilder();
			using (var writer = new StringWriter(stringBuilder))
			{
				serializer.Serialize(writer, providerState);
				// Read from the writer's underlying builder inside the using block, before the
				// writer is disposed.
				return writer.GetStringBuilder().ToString();
			}
		}
	}
}
