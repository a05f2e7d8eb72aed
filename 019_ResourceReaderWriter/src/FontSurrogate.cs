/*
 * Serialization surrogate that, when a serialized object is read back, captures the string stored
 * under "Name" and the info's assembly name into its public fields, returns null, and writes
 * nothing when serializing.
 */
using System.Collections;           // for IEnumerator and IDictionaryEnumerator
using System.IO;                    // for Stream
using System.Resources;             // for IResourceReader and IResourceWriter
using System.Runtime.Serialization; // for ISerializationSurrogate

namespace ResourceReaderWriter
{
  internal class FontSurrogate : ISerializationSurrogate
  {
    public string FontName;
    public string FullTypeName;

    // ISerializationSurrogate interface
    public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
    {
    }

    public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
    {
      FontName = info.GetString("Name");
      FullTypeName = info.AssemblyName;
      // The caller reads FontName and FullTypeName after deserializing and does not use the
      // returned object.
      return null;
    }
  }
}
