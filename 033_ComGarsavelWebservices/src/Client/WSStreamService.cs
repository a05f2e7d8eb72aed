// THIS IS A GENERATED FILE - DO NOT MODIFY


using System;
using System.Web.Services;
using System.Web.Services.Protocols;

using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Com.Garsavel.Webservices.Client
{
    /// <summary>
    /// SOAP client proxy for the stream operations. Each method passes its arguments in order to
    /// Invoke or BeginInvoke under a fixed operation name and casts the first returned element
    /// where a value is expected.
    /// </summary>
    [System.Web.Services.WebServiceBindingAttribute(Name="WSStreamBinding", Namespace="http://server.webservices.garsavel.com.wsdl/WSStreamBinding/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WSStreamService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public WSStreamService(string url) : base() {
            // The address is fixed here; WSStream creates one proxy per stream object and keeps
            // using it.
            this.Url = url;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.server.WSStream", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.server.WSStream")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public void upload(WSStream wSStream, string aisPath, bool unzip) {
            // The server's reply is received but not used.
            object[] results = this.Invoke("upload", new object[] {
                    wSStream,
                    aisPath,
                    unzip});
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupload(WSStream wSStream, string aisPath, bool unzip, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of the same operation; the result is collected by passing the
            // returned handle to Endupload.
            return this.BeginInvoke("upload", new object[] {
                        wSStream,
                        aisPath,
                        unzip}, callback, asyncState);
        }
        
        /// <remarks/>
        public void Endupload(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="upload2")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.server.WSStream", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.server.WSStream")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string upload(WSStream wSStream) {
            // Travels as "upload2", because the two C# upload overloads share one name but the
            // SOAP messages need distinct ones. The single result element is the string returned
            // to WSStream.upload.
            object[] results = this.Invoke("upload2", new object[] {
                    wSStream});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Beginupload2(WSStream wSStream, System.AsyncCallback callback, object asyncState) {
            // Must be paired with Endupload2, which reads the same single string result.
            return this.BeginInvoke("upload2", new object[] {
                        wSStream}, callback, asyncState);
        }
        
        /// <remarks/>
        public string Endupload2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
     
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="download")]
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.server.WSStream", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.server.WSStream")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public WSStream download(WSStream wSStream, string aisPath) {
            // Sends the caller's stream, with its current state, and returns the server's WSStream
            // holding the next chunk and its state.
            object[] results = this.Invoke("download", new object[] {
                    wSStream,
                    aisPath});
            return ((WSStream)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult Begindownload(WSStream wSStream, string aisPath, System.AsyncCallback callback, object asyncState) {
            // Pair with Enddownload to get the reply stream.
            return this.BeginInvoke("download", new object[] {
                        wSStream,
                        aisPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public WSStream Enddownload(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WSStream)(results[0]));
        }
    }
}
