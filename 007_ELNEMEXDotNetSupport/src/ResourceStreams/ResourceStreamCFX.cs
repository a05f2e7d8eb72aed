using System;
using System.IO;
using System.Collections;
using System.Windows.Forms.Design;
using System.Resources;
using System.Xml;

namespace ELNEMEX.DotNetSupport.ResourceStreams
{
    // Class containing all static string for Taghandling
    internal static class StaticStrings 
    {
        public  static  string   LastMissingType;     // ResXResourceReader doesn't report missing types, the QUAROVIOTypeResovler only when strict type checking is on....
        public  static  string   FontOriginalFramework;
    }


    /// <summary>
    /// Read and write resources using CFResXResourceReader and CFReourceWriter
    /// </summary>
    public class ResourceStreamCFX : BaseResourceStream
    {

        /// <summary>
        /// Reader for the resource input
        /// </summary>
        private  object  ResReader = null;
        /// <summary>
        /// Writer for the resource output
        /// </summary>
        private  object  ResWriter = null; 
        /// <summary>
        /// Data
        /// </summary>
        protected Stream StreamData;

        /// <summary>
        /// Check if resources are XML resources
        /// </summary>
        /// <returns>Always true </returns>
        public override bool IsResX { get { return true; } }

        /// <summary>
        /// Instantiate reader from file
        /// </summary>
        /// <param name="sourcefile"></param>
        /// <param name="targetfile"></param>
        public ResourceStreamCFX (string sourcefile, string targetfile) {
            ResReader = null;
            ResWriter = null;
            WriteStream = null;
            _BytesWritten = 0;
            // The source file is opened read-only and kept in StreamData, so GetResourceEnumerator
            // can seek back and rescan the raw XML.
            StreamData = File.Open(sourcefile,FileMode.Open,FileAccess.Read);
            CFResXResourceReader    reader   = new CFResXResourceReader(StreamData);
            CFResXResourceWriter    writer   = null ;
            // The enumerator and its first step are not kept. Any exception from the reader or
            // from this step leaves the constructor.
            IDictionaryEnumerator   e        = reader.GetEnumerator();

            e.MoveNext();
            // A null target gives a read-only instance: ResWriter stays null, every AddResource
            // does nothing, and BytesWritten stays 0.
            if (targetfile != null ) {
                WriteStream = File.Create(targetfile);
                writer = new CFResXResourceWriter(WriteStream);
            }

            // The reader and writer are held as object, and every use casts them back to the CF
            // types.
            ResReader = reader;
            ResWriter = writer;  
        } 

        /// <summary>
        /// Instantiate reader from streams
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public ResourceStreamCFX (Stream source, Stream target) {
            ResReader = null;
            ResWriter = null;
            WriteStream = null;
            _BytesWritten = 0;
            CFResXResourceReader    reader   = new CFResXResourceReader(source); 
            CFResXResourceWriter    writer   = null;
            // The caller's streams are used directly. The source must be seekable because
            // GetResourceEnumerator seeks it to the start.
            StreamData = source;
            WriteStream = target;

            IDictionaryEnumerator   e        = reader.GetEnumerator();
            e.MoveNext();
            if (target != null ) {
                writer = new CFResXResourceWriter(target);
            }

            ResReader = reader;
            ResWriter = writer;  
        }   

        /// <summary>
        /// Get all resource entries as a hashtable enumerator
        /// </summary>
        /// <returns></returns>
        public override IDictionaryEnumerator GetEnumerator() {
            // Returns null after Close, because Close clears ResReader.
            if (ResReader == null) { return null; }
            return ((CFResXResourceReader) ResReader).GetEnumerator();
        }

        /// <summary>
        ///  Get all resource entries as a resource enumerator (containing more properties like type, file, modified)
        /// </summary>
        /// <returns></returns>
        public override IDictionaryEnumerator GetResourceEnumerator() {
            if (ResReader == null) { return null; }

            // in case of resource file , first read the data types
            // for the current reader (same as source stream) this is needed
            //  as the ResXResourceReader does not contain this 

            Hashtable htType = new Hashtable();
             // Rescans the raw XML for each data element and maps its name attribute to its type
             // attribute. A data element without a type maps to null, and for a duplicate name the
             // last one wins.
             if  (StreamData != null ) {
              StreamData.Seek(0,SeekOrigin.Begin);   // seek to beginning of stream
              XmlReader Reader = XmlReader.Create(StreamData);
              Reader.MoveToContent(); 

              while (Reader.Read()) {
                if (Reader.NodeType == XmlNodeType.Element) {
                    if (Reader.Name.Equals("data")) {
                        htType[Reader.GetAttribute("name")] = Reader.GetAttribute("type");
                    }
                }
              }
            }

            CFResXResourceReader      CFEntry = (CFResXResourceReader) ResReader;
            IDictionaryEnumerator     CFen    = CFEntry.GetEnumerator();
            Hashtable                 ht      = new Hashtable();

            // Entries are keyed by name in a Hashtable, so a duplicate name keeps the last value
            // and the original order is lost.
            while (CFen.MoveNext()) {
                    Resource resource = new Resource();
                    resource.Value = CFen.Value;
                    resource.Name  = (string) CFen.Key;
                    // OriginalFramework is set only when the XML gave the entry a type attribute.
                    if (htType[resource.Name] != null ) {
                        resource.OriginalFramework = (string) htType[resource.Name];
                    }
                    ht[resource.Name]  = resource;

            }
            return ht.GetEnumerator();   
        }
        
        /// <summary>
        ///  Add a resource to the output stream
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public override void AddResource(object key , string data ) {
            if (ResWriter != null) { ((CFResXResourceWriter) ResWriter).AddResource(key.ToString(), data); } 
        }

        /// <summary>
        ///  Add a resource string to the output stream
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public override void AddResource(object key , string data , string original) {
            // only write entry when string not equal to sstring in BlobDataHash
            if (_WriteDifference && (string.Equals(data , original ) || (data == null && original == null))) {
                // Nothing is written when _WriteDifference is set and data equals original, which
                // includes both being null. A null that replaces a value is still written.
                return;
            }

            if (ResWriter != null) { ((CFResXResourceWriter) ResWriter).AddResource(key.ToString(), data); } 
        }

        /// <summary>
        ///  Add a resource object to the output stream
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public override void AddResource(object key , object data ) {
            if (ResWriter != null) { ((CFResXResourceWriter) ResWriter).AddResource(key.ToString(), data); } 
        }

        /// <summary>
        ///  Add a resource object to the output stream
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public override void AddResource(object key , object data , object original) {
            // only write entry when object not equal to object in BlobDataHash
            // This eliminates multilines,  tabpages, colorchange
            if (_WriteDifference && (object.Equals(data , original ) || (data == null && original == null))) {
                // object.Equals calls the value's own Equals. Types without value equality compare
                // by reference, so an equal copy is still written.
                return;
            }

            if (ResWriter != null) { ((CFResXResourceWriter) ResWriter).AddResource(key.ToString(), data); } 
        }

        /// <summary>
        /// Close the stream and do the clean up
        /// </summary>
        public override void Close() {
            // The reader is closed and cleared first, so both enumerator methods return null
            // afterwards. Clearing both fields makes a second Close do nothing.
            if (ResReader != null) { 
                ((CFResXResourceReader) ResReader).Close(); 
                ResReader = null;
            } 
            if (ResWriter != null) {
                ((CFResXResourceWriter) ResWriter).Generate();
                // Length is read after Generate has produced the output and before the writer
                // closes. The cast to int assumes the output is below 2 GB.
                if (WriteStream != null) { _BytesWritten = (int) WriteStream.Length; }
                ((CFResXResourceWriter) ResWriter).Close();
                ResWriter = null;
            } 
        }

        /// <summary>
        /// Get number of bytes written when output file is specified, otherwise 0
        /// </summary>
        public override int BytesWritten { get { return this._BytesWritten;  } }
    }
}
