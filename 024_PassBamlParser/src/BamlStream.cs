/*
 * Pairs a stream with a name, a resource name and an optional resource location. The stream is
 * rewound to position 0 at construction and on every read of Stream, so each consumer starts from
 * the beginning. This needs a seekable stream, because setting Position on other streams throws.
 */
using System;
using System.IO;

namespace Pass.BamlParser
{
    public class BamlStream
    {
        private Stream m_Stream;
        private string m_Name;
        private string m_ResourceName;
        private Uri _resourceLocation;

        public BamlStream(System.IO.Stream stream, string name, string resourceName)
        {
            m_Stream = stream;
            m_Name = name;
            m_ResourceName = resourceName;
            m_Stream.Position = 0;
        }

        public System.IO.Stream Stream
        {
            get
            {
                //Make sure all Streams are in 0 position.
                m_Stream.Position = 0;
                return m_Stream;
            }
            set
            {
                // The setter doesn't rewind; the next read of Stream does.
                m_Stream = value;
            }
        }

        public string Name
        {
            get { return m_Name; }
        }

        public string Resource
        {
            get { return m_ResourceName; }
        }

        public Uri ResourceLocation
        {
            get { return _resourceLocation; }
            set { _resourceLocation = value; }
        }

        ///<summary>
        /// Closes the m_Stream.
        ///</summary>
        public void Close()
        {
            // The null check matters because the setter can clear the stream.
            if (m_Stream != null)
                m_Stream.Close();
        }
    }
}
