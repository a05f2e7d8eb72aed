using System;
using System.IO;
using System.Collections;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml;

namespace ELNEMEX.DotNetSupport.ResourceStreams
{
    /// <summary>
    /// Read and write resources using ResXResourceReader and ResXReourceWriter
    /// </summary>
    public class ResourceStreamX : BaseResourceStream
    {
        /// <summary>
        /// Enumerator for the first run , as a ResXResourceReader enumerator cannot be reset
        /// </summary>
        protected IDictionaryEnumerator ENFirst = null;
        /// <summary>
        /// Writer for the resource output
        /// </summary>
        protected ResXResourceWriter ResWriter = null; 
        /// <summary>
        /// Data
        /// </summary>
        protected Stream StreamData;
        /// <summary>
        /// basepath for this stream
        /// </summary>
        protected string BasePath;
        /// <summary>
        /// Typeresolver instance during processing
        /// </summary>
        public QUAROVIOTypeResolver TypeResolver = null; 

        /// <summary>
        /// Check if resources are XML resources
        /// </summary>
        /// <returns></returns>
        public override bool IsResX { get { return true; } }


        #region Internal initialisations
        /// <summary>
        /// Reset all fields
        /// </summary>
        protected override void InitData()
        {
            // Clears BasePath and the error collections. It must run before BasePath is assigned
            // and before InitSource, which is why every constructor calls it first.
            BasePath = null;
            EN = null;
            ResEN = null;
            ENFirst = null;
            WriteStream = null;
            ResWriter = null;
            StreamData = null;
            _BytesWritten = 0;
            MissingTypes = new Hashtable();
            MissingFonts = new Hashtable();
            BlobData = new Hashtable();
            ParseErrors = new System.Collections.Specialized.StringCollection();
        }

        /// <summary>
        /// Passes the source stream to the StreamReader
        /// Tests if a empty stream is passes
        /// </summary>
        /// <param name="source"></param>
        /// <param name="checkfonts"></param>
        protected override void InitSource(Stream source , bool checkfonts )
        {
            // With a null source, ENFirst stays null and both enumerator methods return null.
            if (source == null)
                return;
            // A new resolver is made for each source. GetErrors reads the missing types from it,
            // so it has to outlive the parse.
            TypeResolver = new QUAROVIOTypeResolver(checkfonts);
            ResXResourceReader RD = null;

            ENFirst = null;
            try {
                RD = new ResXResourceReader(source, TypeResolver);
                // BasePath has to be on the reader before any enumeration, because relative file
                // references in the ResX are resolved against it.
                if (BasePath != null)
                    RD.BasePath = BasePath;
                
                try  {
                    StreamData = source;
                } catch { 
                    // nothing to do 
                }
         
                // check for read errors - throws an exception when no 
                // entries and no data type constructors are present.
                // Some XML resource editors add a xsd:schema 
                // definition without the FrameworkTag .ResX files

                try  { 
                    // A parse failure is recorded in ParseErrors, and ENFirst stays null.
                    // GetErrors reports only the first message, as imagelisterror.
                    ENFirst = RD.GetEnumerator();
                } catch(Exception e) {  
                    ParseErrors.Add(e.Message);
                    ENFirst = null; 
                }
            } catch { }
        }

        /// <summary>
        /// Initializes the target stream
        /// </summary>
        /// <param name="target">strem to write output to</param>
        protected override void InitTarget(Stream target) 
        {
            if (target == null)
                return;

            // WriteStream is set only for a stream target. The file-target overload leaves it
            // null, so BytesWritten stays 0 in that case.
            WriteStream = target;
            ResWriter = new ResXResourceWriter(target);
        }

        /// <summary>
        /// Initializes the target stream
        /// </summary>
        /// <param name="targetfile">filename to write to</param>
        protected void InitTarget(string targetfile) 
        {
            if (targetfile == null)
                return;

            ResWriter = new ResXResourceWriter(targetfile);
        }
        #endregion Internal Initialisations

        #region Class Constructors (different kinds of input streams) 
        /// <summary>
        /// Read and write from / to stream
        /// </summary>
        /// <param name="sourcestream"></param>
        /// <param name="targetstream"></param>
        public ResourceStreamX (Stream sourcestream, Stream targetstream, bool checkfont ) {
            // The order matters: reset, then source, then target.
            InitData();
            InitSource(sourcestream, checkfont);
            InitTarget(targetstream);
        }  

        /// <summary>
        /// Only input stream
        /// </summary>
        /// <param name="sourcestream"></param>
        public ResourceStreamX (Stream sourcestream, bool checkfont ) {
            InitData();
            InitSource (sourcestream, checkfont);
        }

        /// <summary>
        /// Only input stream  with custom basepath
        /// </summary>
        /// <param name="sourcestream"></param>
        public ResourceStreamX (Stream sourcestream, bool checkfont , string basepath ) {
            InitData();
            // Assigned after InitData, which clears it, and before InitSource, which hands it to
            // the reader.
            BasePath = basepath;
            InitSource (sourcestream, checkfont);
        }

        /// <summary>
        /// Only input stream, no checks for fonts
        /// </summary>
        /// <param name="sourcestream"></param>
        public ResourceStreamX (Stream sourcestream ) : this (sourcestream,false) {
        }

        /// <summary>
        /// Only input stream, no checks for fonts , custom basepath
        /// </summary>
        /// <param name="sourcestream"></param>
        public ResourceStreamX (Stream sourcestream , string basepath) : this (sourcestream,false, basepath) {
        }

        /// <summary>
        /// Get path from complete file path
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        private static string BasePathFromFilename(string filename)
        {
            // Only a backslash counts as a separator. For example, "C:\res\Form1.resx" gives
            // "C:\res", and "Form1.resx" gives null.
            int Pos = filename.LastIndexOf(Convert.ToChar(@"\")); 
            if (Pos  < 0 ) {
                return null;
            } 
            
            return filename.Substring(0, Pos);
        }

        /// <summary>
        /// Read and write from / to File
        /// </summary>
        /// <param name="sourcefile"></param>
        /// <param name="targetfile"></param>
        public ResourceStreamX (string sourcefile, string targetfile , bool checkfont) {
            InitData();
            // A null sourcefile gives a write-only instance with no entries to enumerate.
            if (sourcefile!=null) { 
                BasePath = BasePathFromFilename(sourcefile);
                // This instance owns the file stream, and Close releases it through StreamData.
                FileStream SourceStream = File.OpenRead(sourcefile);
                InitSource(SourceStream , checkfont);
            } 
            InitTarget (targetfile);
        }    

        /// <summary>
        /// Read and write from / to File
        /// </summary>
        /// <param name="sourcefile"></param>
        /// <param name="targetfile"></param>
        public ResourceStreamX (string sourcefile, string targetfile) : this( sourcefile , targetfile , false) {
        }    

        /// <summary>
        /// Only input stream
        /// </summary>
        /// <param name="sourcefile"></param>
        public ResourceStreamX (string sourcefile , bool checkfont  ) {
            InitData();
            // There is no null check here, so a null sourcefile throws in BasePathFromFilename.
            BasePath  = BasePathFromFilename(sourcefile);
            FileStream SourceStream = File.OpenRead(sourcefile);
            InitSource (SourceStream, checkfont );
        }

        /// <summary>
        /// Only input stream
        /// </summary>
        /// <param name="sourcefile"></param>
        public ResourceStreamX (string sourcefile ) : this (sourcefile , false) {
        }
        #endregion

        #region Read data from source
        /// <summary>
        /// Get all resource entries as a hashtable enumerator
        /// </summary>
        /// <returns></returns>
        public override IDictionaryEnumerator GetEnumerator() {
            // EN is built once and cached. Later calls only reset it, so the first result is
            // reused.
            if (EN == null) {
                if (ENFirst != null) {

                    // Use a Hashtable to add/update all entries found
                    // then return the hashtable enumerator
                    Hashtable ht = new Hashtable();

                    // Reset before every pass, because GetResourceEnumerator and GetErrors walk
                    // the same ENFirst.
                    ENFirst.Reset();
                    while (ENFirst.MoveNext()) {
                        // Unresolved types are left out of this view entirely, fonts are replaced
                        // by their FontData, and null values are kept.
                        if (ENFirst.Value == null || ENFirst.Value.GetType() != typeof(QUAROVIOUnresolved)) {
                            if (ENFirst.Value != null && ENFirst.Value.GetType() == typeof(QUAROVIOFont)) {
                                QUAROVIOFont F = (QUAROVIOFont) ENFirst.Value;
                                ht[ENFirst.Key] = F.FontData;
                            } else {
                                ht[ENFirst.Key] = ENFirst.Value;
                            }
                        }
                    }      
                    EN = ht.GetEnumerator();   
                 }
                
            }
            if (EN != null) { EN.Reset();  }
             
            return EN;
        }

        /// <summary>
        ///  Get all resource entries as a resource enumerator (containing more properties like type, file, modified)
        /// </summary>
        /// <returns></returns>
        public override IDictionaryEnumerator GetResourceEnumerator() {

            // Built once and cached like EN, and reset on each call.
            if (ResEN == null) {
                if  (ENFirst != null ) {
                    // in case of resource file , first read the data types
                    // for the current reader (same as source stream) this is needed
                    //  as the ResXResourceReader does not contain this 

                    Hashtable htType = new Hashtable();
                    // Seeks StreamData to the start and reads it to the end, so the source must be
                    // seekable.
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

                    // store the resources in a hashtable with object values
                    Hashtable ht = new Hashtable();

                    ENFirst.Reset();

                    while (ENFirst.MoveNext()) {
                        Resource resource = new Resource();

                        resource.Value  = ENFirst.Value;
                        resource.Name   = (string) ENFirst.Key; 

                        // A null value gets neither a type nor an OriginalFramework.
                        if (ENFirst.Value != null) {
                            if (ENFirst.Value.GetType() == typeof(QUAROVIOFont)) {
                                // convert to type for normal value
                                QUAROVIOFont F = (QUAROVIOFont) ENFirst.Value;
                                resource.Value = F.FontData;
                                resource.OriginalFramework = F.OriginalFramework; 
                                if  (F.IsMissingFont() )  {
                                  string FontString    = F.FontData.ToString();
                                  int Pos1             = FontString.IndexOf('=');
                                  int Pos2             = FontString.IndexOf(',');
                                  // Keeps the text up to and including the first '=', inserts
                                  // FontName, then keeps the text from the first ','. For example,
                                  // "[Font: Name=Arial, Size=8]" with FontName "Foo" gives "[Font:
                                  // Name=Foo, Size=8]". The string needs a comma, or Substring
                                  // throws.
                                  resource.MissingFont = FontString.Substring(0,Pos1+1) + F.FontName + FontString.Substring(Pos2); 
                               } 
                            } else if (ENFirst.Value.GetType() == typeof(QUAROVIOUnresolved)) {
                                // convert to type for normal value
                                QUAROVIOUnresolved NRT = (QUAROVIOUnresolved) ENFirst.Value;
                                // Unlike GetEnumerator, unresolved entries are kept here, with a
                                // null Value and an exception naming the missing type.
                                resource.Value = null;
                                resource.ResourceException = new SerializationException("Unable to find assembly '" + NRT.MissingType + "'"); 
                            } else if (htType.ContainsKey(resource.Name) && htType[resource.Name] != null ) {
                                resource.OriginalFramework = (string) htType[resource.Name];
                            }
                        }

                        ht[ENFirst.Key] = resource;
                    }      
                    ResEN = ht.GetEnumerator();   

                }
            }
            if (ResEN != null) {  ResEN.Reset(); }
             
            return ResEN;
        }
        #endregion

        #region Write data to stream
        /// <summary>
        ///  Add a resource to the output stream
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public override void AddResource(object key , string data ) {
            if (ResWriter != null) { ResWriter.AddResource(key.ToString(), data); } 
        }

        /// <summary>
        ///  Add a resource string to the output stream
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public override void AddResource(object key , string data , string original) {
            // only write entry when string not equal to sstring in BlobDataHash
            if (_WriteDifference && (string.Equals(data , original ) || (data == null && original == null))) {
                return;
            }

            if (ResWriter != null) { ResWriter.AddResource(key.ToString(), data); } 
        }

        /// <summary>
        ///  Add a resource object to the output stream
        /// </summary>
        /// <param name="key"></param>
        /// <param name="data"></param>
        public override void AddResource(object key , object data ) {
            if (ResWriter != null) { ResWriter.AddResource(key.ToString(), data); } 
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
                return;
            }

            if (ResWriter != null) { ResWriter.AddResource(key.ToString(), data); } 
        }
        #endregion 

        /// <summary>
        /// Close the stream and do the clean up
        /// </summary>
        public override void Close() {
            // This also closes a source stream the caller supplied. StreamData is not cleared, so
            // a second Close closes it again.
            if  (StreamData != null ) {
                StreamData.Close();
            } 
            if (ResWriter != null) {
                // write the resources that are added with the AddResource(string , string) method
                ResWriter.Generate();
                // Read after Generate, so the length includes every added resource.
                if (WriteStream != null) { _BytesWritten = (int) WriteStream.Length; }
                ResWriter.Close();
                ResWriter = null;
            } 
        }

        /// <summary>
        /// Get number of bytes written when output file is specified, otherwise 0
        /// </summary>
        public override int BytesWritten { get { return this._BytesWritten;  } }

        /// <summary>
        /// Get hashtables with errors occurred during parse
        /// </summary>
        /// <param name="missingtypes"></param>
        /// <param name="missingfonts"></param>
        /// <param name="imagelisterror"></param>
        public override void GetErrors(ref Hashtable missingtypes, ref Hashtable missingfonts , ref string imagelisterror ) {
            // Results are merged into the caller's tables. A null table skips that kind of error.
            if (missingtypes != null) {
                if (TypeResolver != null) {

                    IDictionaryEnumerator e = TypeResolver.MissingTypes.GetEnumerator();
                    while (e.MoveNext()) {
                        missingtypes[e.Key] =  e.Value;
                    } 
                }
            }

            if (missingfonts != null && ENFirst != null) {
                // missing images come thru as QUAROVIOFont
                this.ENFirst.Reset();
                while (ENFirst.MoveNext()) {
                    if (ENFirst.Value != null && ENFirst.Value.GetType() == typeof(QUAROVIOFont)) {
                        QUAROVIOFont F = (QUAROVIOFont) ENFirst.Value;
                        if (F.IsMissingFont())
                            missingfonts[F.FontName] = null;      
                    }
                }

            }

            // Only the first parse error is passed back.
            if (this.ParseErrors.Count > 0 ) {
                imagelisterror = ParseErrors[0];
            }
        }

    }
}
