/*
 * Adapts ResXResourceWriter to BaseResourceWriter, forwarding each added resource to it and
 * closing it to finish the output.
 */
namespace ResourceReaderWriter
{
    using System.Resources;
    using System.IO;

    public class ResXWriter : BaseResourceWriter
    {
        private ResXResourceWriter _Writer;

        public ResXWriter(Stream stream)
        {
            _Writer = new ResXResourceWriter(stream);
        }

        public ResXWriter(string fileName)
        {
            _Writer = new ResXResourceWriter(fileName);
        }

        public override void AddResource(string key, string data)
        {
            _Writer.AddResource(key, data);
        }

        public override void AddResource(string key, object data)
        {
            _Writer.AddResource(key, data);
        }

        /// <summary>
        /// ResXResourceWriter writes out the XML when closed, so resources added without this call
        /// never reach the stream or file.
        /// </summary>
        public override void Close()
        {
            _Writer.Close();
        }
    }

}
