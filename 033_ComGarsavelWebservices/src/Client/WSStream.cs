// THIS IS A GENERATED FILE - DO NOT MODIFY


using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Collections;

using System.Xml.Serialization;

using System.IO;

namespace Com.Garsavel.Webservices.Client
{
    /// <summary>
    /// Moves a file to or from the server in chunks. Buffer size, state, file name and chunk bytes
    /// live in the base property store under their property names, and each call sends the whole
    /// WSStream over SOAP, so the server sees the current state together with the chunk.
    /// </summary>
    [SoapTypeAttribute("WSStream", "http://www.garsavel.com/wssdk")]
    public class WSStream : WSObject {
        
        /// <summary>
        /// Created on first use from the url current at that moment, then reused; later changes to
        /// url do not reach it.
        /// </summary>
        private WSStreamService service;
        
        private static readonly bool debug = false;
        
        /// <summary>
        /// 16 * 1024 = 16384 bytes per chunk unless getBufferSize is changed before transferring.
        /// </summary>
        public static readonly int DEFAULT_BUFFER_SIZE = 16 * 1024;
        
        /// <summary>
        /// Chunk states: STARTED marks the first of several chunks, IN_PROGRESS a middle one,
        /// COMPLETED the last one, and STARTED_COMPLETED a single chunk that is both first and
        /// last.
        /// </summary>
        public static readonly int STARTED = 0;
        
        public static readonly int IN_PROGRESS = 1;
        
        public static readonly int COMPLETED = 2;
        
        public static readonly int STARTED_COMPLETED = 3;
        
        /// <summary>
        /// Marks getId as the identifying property of this type.
        /// </summary>
        private static readonly IList IDENTIFIERS = new ArrayList(new String[] { "getId" });
        
        /// <summary>
        /// Unlike the constructor below, sets neither a buffer size nor an id.
        /// </summary>
        public WSStream()
            : base()  {
        }
        
        /// <summary>
        /// The id comes from a process-wide counter, so each stream built this way gets a distinct
        /// id until the counter wraps.
        /// </summary>
        public WSStream(WSObject wSObject) : base(wSObject)  {
            this.getBufferSize = DEFAULT_BUFFER_SIZE;
            this.getId = _HashCode().ToString();
        }

        private WSStreamService getService() {
            if (this.service == null) {
                this.service = new WSStreamService(this.url);
            }
            return this.service;
        }

        public override Boolean IsIdentifierProperty(String name) {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Each accessor stores its value under its own property name and unboxes it on read, so
        /// the stored value must be of the matching type.
        /// </summary>
        public int getBufferSize
        {
        	get {
                return (int) Get("getBufferSize");
        	}
            set {
                 Put("getBufferSize", value);
            }
        }
        
        public int getState
        {
        	get {
                return (int) Get("getState");
        	}
            set {
                 Put("getState", value);
            }
        }
        
        public string getFilename
        {
        	get {
                return (string) Get("getFilename");
        	}
            set {
                 Put("getFilename", value);
            }
        }
        
        public byte[] getContent
        {
        	get {
                return (byte[]) Get("getContent");
        	}
            set {
                 Put("getContent", value);
            }
        }        
        
        /*
         * METHODS
         */
        public void upload(string sourceFile, string aisPath, bool unzip) {
            // Sends to aisPath through the three-argument service call; the returned string, which
            // stays null on that path, is discarded.
            upload(sourceFile, aisPath, unzip, true);
        }

        public string upload(string sourceFile) {
            // Uses the upload2 operation and returns the string the server gives for the last
            // chunk.
            return upload(sourceFile, null, false, false);
        }
        
        /// <summary>
        /// Reads one block ahead so each chunk knows whether it is the last before it is sent. With
        /// a 16384-byte buffer and full reads, a 40000-byte file goes out as 16384 bytes in state
        /// STARTED, 16384 in state IN_PROGRESS and 7232 in state COMPLETED. An empty file reads 0
        /// at once, sends nothing and returns null.
        /// </summary>
        public virtual string upload(string sourceFile, string aisPath, bool unzip, bool uploadToAis) {
            string aisUrl = null;
            BufferedStream fis = null;
            FileStream fileInputStream = null;
            FileInfo file = new FileInfo(sourceFile);
            
            try {
                fileInputStream = new FileStream(sourceFile, FileMode.Open, FileAccess.Read);
                
                fis = new BufferedStream(fileInputStream);
                byte[] b = new byte[getBufferSize];
                byte[] content = new byte[getBufferSize];
                
                
                getState = STARTED;
                int numBytesRead = fis.Read(b, 0, b.Length);
                bool first = true;
                while (true) {
                    
                    getFilename = file.Name;
                    
                    if (numBytesRead == 0) {
                        break;
                    } else {   
                        // A full block reuses the same content array, which is safe because each
                        // chunk is sent before the next one overwrites it. A short last block gets
                        // an array of exactly its length, so the server receives no stale trailing
                        // bytes.
                        if (numBytesRead == getBufferSize) {
                            Array.Copy(b, content, numBytesRead);
                            getContent = content;
                        } else {
                            content = new byte[numBytesRead];
                            Array.Copy(b, content, numBytesRead);
                            getContent = content;
                        }
                    }
                                
                    // The look-ahead read decides the state of the chunk about to be sent: if it
                    // returns 0, the current chunk is final, and it becomes STARTED_COMPLETED when
                    // it is also the first.
                    numBytesRead = fis.Read(b, 0, b.Length);
                    if (numBytesRead == 0) {
                        getState = COMPLETED;
                        if (first) {
                            getState = STARTED_COMPLETED;
                        }
                    }
                    first = false;
                    
                    if (debug) {
                        Console.WriteLine("State: " + getState + "; bytes: " + getContent.Length);
                    }
                    
                    if (uploadToAis) {
                        getService().upload(this, aisPath, unzip);
                    } else {
                        aisUrl = getService().upload(this);
                    }
                    
                    // Switches to IN_PROGRESS only after the first send, so the first chunk always
                    // carries STARTED or STARTED_COMPLETED.
                    if (numBytesRead != 0) {
                        getState = IN_PROGRESS;
                    } else {
                        break;
                    }
                }
            } finally {
                // Closing the BufferedStream also closes the underlying FileStream. Errors raised
                // while closing are swallowed so they cannot hide an exception from the transfer.
                try {
                    if(fis != null)
                       fis.Close();
                } catch (Exception) {
                }
            }
            
            return aisUrl;
        }

        /// <summary>
        /// Creates or truncates the destination file, then keeps sending this object to the server.
        /// Each reply carries the next chunk and a state, and that state is copied back into this
        /// object so the next request reports it. The loop ends once a reply is in a final state.
        /// </summary>
        public virtual void download(string destinationFile, string aisPath) {
            
            BufferedStream fos = null;
            FileStream fileOutputStream = null;
            FileInfo file = new FileInfo(destinationFile);
            
            try {
                fileOutputStream = File.Open(destinationFile, FileMode.Create);
                fos = new BufferedStream(fileOutputStream);
                
                getState = STARTED;
                getContent = new byte[0];
                
                bool completed = false;
                while (!completed) {
                    
                    getFilename = file.Name;
                    
                    WSStream tmp = getService().download(this, aisPath);
                    
                    byte[] content = tmp.getContent;
                    
                    // A reply without content is written as zero bytes rather than throwing.
                    if (content == null) {
                        content = new byte[0];
                    }
                    
                    getState = tmp.getState;
                    
                    if (getState == STARTED_COMPLETED || getState == COMPLETED) {
                        // The response in a final state writes its content, then closes the file.
                        // Setting fos to null stops the finally block from closing it a
                        // second time.
                        fos.Write(content, 0, content.Length);
                        fos.Close();
                        fos = null;
                        completed = true;
                    } else {
                        fos.Write(content, 0, content.Length);
                    }
                    
                    if (debug) {
                        Console.WriteLine("State: " + getState + "; bytes: " + content.Length);
                    }
                }
            } finally {
                try {
                    if (fos != null) fos.Close();
                } catch (Exception) {
                }
            }
        }

        /// <summary>
        /// int.MinValue marks an id that has not been assigned yet, which is why the shared counter
        /// starts at int.MinValue + 1 and never hands out int.MinValue.
        /// </summary>
        private int _hashCode = int.MinValue;
        private static object objectHashLock = new object();
        private static int objectHash = -2147483647; //int.MinValue + 1;

        /// <summary>
        /// Assigns at most once per object, checking again inside the lock. The first object gets
        /// -2147483647 and the next -2147483646. After int.MaxValue the counter wraps to
        /// int.MinValue + 1, so ids can repeat after about 4.29 billion objects.
        /// </summary>
        private int _HashCode() {
          if (_hashCode == int.MinValue) {
            lock (objectHashLock) { 
              if (_hashCode == int.MinValue) {
                _hashCode = objectHash;
                if (objectHash == int.MaxValue)
                  objectHash = int.MinValue + 1;
                else
                  objectHash++;
              }
            }
          }
          return _hashCode;
        }
    }
    
    /// <summary>
    /// SOAP wrapper for a one-dimensional array of streams.
    /// </summary>
    [SoapTypeAttribute("WSStreamArray", "http://www.garsavel.com/wssdk")]
    public class WSStreamArray {
        
        /* elements */
        
        public WSStream[] objects;
        
        public WSStreamArray() {
        }
        
        public WSStreamArray(WSStream[] objects) {
            this.objects = objects;
        }
    }
    
    [SoapTypeAttribute("WSStreamArray2", "http://www.garsavel.com/wssdk")]
    public class WSStreamArray2 {
        
        /* elements */
        
        public WSStreamArray[] objects;
        
        public WSStreamArray2() {
        }
        
        /// <summary>
        /// Wraps each row in a WSStreamArray. A null outer array throws at objects.Length, while a
        /// null row becomes a wrapper whose objects field is null.
        /// </summary>
        public WSStreamArray2(WSStream[][] objects) {
            this.objects = new WSStreamArray[objects.Length];
            for (int i = 0; i < objects.Length; i++) {
                this.objects[i] = new WSStreamArray(objects[i]);
            }
        }
    }
}
