/*
 * Bundles a root block statement with its metadata token container and converts the pair to and
 * from bytes with BinaryFormatter. One constructor takes the parts directly, while the byte
 * constructor deserializes a whole container and copies its two properties into the new instance.
 */
using ICDecompiler.Ast;
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ICDecompiler
{
    [Serializable]
    public class CodeDataContainer
    {
        public BlockStatement Block { get; private set; }
        public MetadataTokenContainer MetadataTokenContainer { get; private set; }

        public CodeDataContainer(BlockStatement block, MetadataTokenContainer mtc)
        {
            Block = block;
            MetadataTokenContainer = mtc;
        }

        public CodeDataContainer(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                  BinaryFormatter formatter = new BinaryFormatter();
                  // The cast throws InvalidCastException if the bytes hold some other serialized
                  // type.
                  var result = (CodeDataContainer)formatter.Deserialize(stream);
                  Block = result.Block;
                  MetadataTokenContainer = result.MetadataTokenContainer;
            }
        }

        public byte[] Serialize()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                  BinaryFormatter formatter = new BinaryFormatter();
                  formatter.Serialize(stream, this);
                  stream.Flush();
                return stream.GetBuffer();
            }
        }
    }
}
