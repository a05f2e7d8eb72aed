using System.Collections;
using System;
namespace Com.Garsavel.Webservices.Client {

/// <summary>
/// A base class that extends/implements some of the common methods between all client side WS model objects.
/// </summary>
public class WSObject {

	/// <summary>
	/// Holds the wire state. token, getId and getDisplayString read and write through it, so they
	/// throw NullReferenceException while it is null; the subclass default constructors assign one.
	/// </summary>
	protected Com.Garsavel.Webservices.Data.WSObject dataTransferObject;

	private string url_;

	/// <summary>
	/// A one-element array rather than an int, so that null can mean never set; the getters then
	/// fall back to 100000 milliseconds.
	/// </summary>
	private static int[] serviceTimeout_ = null;

	/// <summary>
	/// The same null-means-unset rule applies per instance; while null, the timeout getter falls
	/// back to serviceTimeout.
	/// </summary>
	private int[] timeout_ = null;

	/// <summary>
	/// Kept on the client object only, not in the data object; tokenParameter appends it to the
	/// token.
	/// </summary>
	private string clientFingerprint_;

	private static readonly string LOOPBACK_ADDRESS = "127.0.0.1";

	/// <summary>
	/// A HashTable that is used of storing all generic attributes in the WSObject.
	/// </summary>
	protected Hashtable properties = new Hashtable(10);

	/// <summary>
	/// Default constructor.
	/// </summary>
	public WSObject() {
	}

	/// <summary>
	/// Copy constructor.
	/// </summary>
	public WSObject(WSObject wSObject) {
		this.dataTransferObject = new Com.Garsavel.Webservices.Data.WSObject();
		this.url = wSObject.url;
		this.timeout = wSObject.timeout;
		this.token = wSObject.token;
		this.clientFingerprint = wSObject.clientFingerprint;
	}

	/// <summary>
	/// Full load constructor.
	/// </summary>
	public WSObject(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataTransferObject) {
		// This must be assigned first, because the token setter below writes into this object's
		// data object. Token and fingerprint are copied only when the source has a data object to
		// read the token from; in that case a null dataTransferObject argument makes the token
		// setter throw.
		this.dataTransferObject = dataTransferObject;
		this.url = wSObject.url;
		this.timeout = wSObject.timeout;
		if (wSObject.dataTransferObject != null) {
			this.token = wSObject.token;
			this.clientFingerprint = wSObject.clientFingerprint;
		}
	}

	public Com.Garsavel.Webservices.Data.WSObject getWSObjectDataTransferObject() {
		return dataTransferObject;
	}

	/// <summary>
	/// Get the value of url.
	/// </summary>
	public string url {
		set {
			url_ = value;
		}
		get {
			return url_;
		}
	}

	/// <summary>
	/// Get or Set the value of serviceTimeout.
	/// </summary>
	public static int serviceTimeout {
		set {
			lock(typeof(WSObject)) {
				if (serviceTimeout_ == null) {
					serviceTimeout_ = new int[1];
				}
				// Any negative value is stored as -1, the infinite timeout for
				// SoapHttpClientProtocol; e.g. -500 becomes -1. It applies to every instance that
				// has no timeout of its own.
				serviceTimeout_[0] = value < 0 ? -1 : value;
			}
		}
		get {
			if (serviceTimeout_ != null) {
				return serviceTimeout_[0];
			}else return 100000;
		}
	}

	/// <summary>
	/// Get or Set the value of timeout.
	/// </summary>
	public int timeout {
		set {
			lock(this) {
				if (timeout_ == null) {
					timeout_ = new int[1];
				}
				timeout_[0] = value < 0 ? -1 : value;
			}
		}
		// Lookup order is this instance's timeout, then the static serviceTimeout, then 100000 ms
		// (100 seconds).
		get {
			if (timeout_ != null) {
				return timeout_[0];
			}else if (serviceTimeout_ != null) {
				return serviceTimeout_[0];
			}else return 100000;
		}
	}



	/// <summary>
	/// Get the value of property.
	/// </summary>
	public Object Get(string name) {
		// A missing name returns null, the same as a stored null.
		return properties[name];
	}

	/// <summary>
	/// Set the value of property.
	/// </summary>
	public void Put(string name, Object value) {
		// Hashtable rejects a null name with ArgumentNullException; an existing value under the
		// name is replaced.
		properties[name] = value;
	}

	/// <summary>
	/// Get or Set the value of attribute token.
	/// </summary>
	public string token {
		set {
			dataTransferObject.token = value;
		}
		get {
			return dataTransferObject.token;
		}
	}

	protected string tokenParameter {
		set {
			dataTransferObject.token = value;
		}
		get {
			// The wire form is token,fingerprint; e.g. token "abc" and fingerprint "fp1" give
			// "abc,fp1", and a null fingerprint gives just "abc". parseTokenParameter splits this
			// form back.
			string fp = clientFingerprint;
			return dataTransferObject.token + ((fp == null) ? "" : ("," + fp));
		}
	}

	/// <summary>
	/// Parses the accepted formats for the tokenParameter used in most of the web service calls.
	/// </summary>
	protected string[] parseTokenParameter(string token) {
		string[] tokens = new string[2];
		// "abc,fp1" gives {"abc","fp1"} and "abc" gives {"abc", null}; pieces after the second are
		// dropped. A null token throws NullReferenceException.
		System.String[] pieces = token.Split(new char[]{','});
		if (pieces.Length > 0) {
			tokens[0] = pieces[0];
		} else {
			throw new System.Exception("token was not supplied for web service call!");
		}
		if (pieces.Length > 1) {
			System.String clientFingerprint2 = pieces[1];
			tokens[1] = clientFingerprint2;
		}
		return tokens;
	}

	public string clientFingerprint {
		get {
			return clientFingerprint_;
		}
		set {
			clientFingerprint_ = value;
		}
	}

	/// <summary>
	/// Get or Set the value of attribute id.
	/// </summary>
	public string getId {
		set {
			// A null string gives 0; a non-numeric or out-of-range string throws FormatException
			// or OverflowException.
			dataTransferObject.id = System.Convert.ToInt32(value);
		}
		get {
			return System.Convert.ToString(dataTransferObject.id);
		}
	}

	/// <summary>
	/// Get or Set the value of attribute displayString.
	/// </summary>
	public string getDisplayString {
		set {
			dataTransferObject.displayString = value;
		}
		get {
			return dataTransferObject.displayString;
		}
	}

	protected string getUUID() {
		System.String result = "";
		if (url != null) {
			System.Uri serviceUri = new System.Uri(url);
			if (serviceUri.IsLoopback) {
				return LOOPBACK_ADDRESS;
			}
		}
		System.String HostName = System.Net.Dns.GetHostName();
		System.Net.IPHostEntry host = System.Net.Dns.GetHostByName(HostName);
		System.Net.IPAddress[] addrs = host.AddressList;
		if (addrs.Length > 0) {
			result = addrs[0].ToString();
		} else {
			throw new System.Exception("No IP address was found for host " + HostName);
		}
		return result;
	}


	/// <summary>
	/// Get all custom lazy properties.
	/// </summary>
	public System.Collections.IDictionary GetProperties() {
		// Returns the live table, so changes made by the caller affect this object.
		return properties;
	}

	/// <summary>
	/// Set custom lazy properties.
	/// </summary>
	public void SetProperties(System.Collections.IDictionary properties2) {
		// Merges the entries: names not in properties2 are kept and matching names are
		// overwritten. Every key must be a string or the loop throws InvalidCastException.
		foreach (string name in properties2.Keys) {
			properties[name] = properties2[name];
		}
	}

	/// <summary>
	/// Checks if the given lazy attribute is an identifier.
	/// </summary>
	public virtual bool IsIdentifierProperty(string name) {
		return false;
	}

	/// <summary>
	/// Get the lazy attribute identifier properties.
	/// </summary>
	public System.Collections.IList GetIdentifierProperties() {
		// Only names currently held in the properties table are considered; with the base
		// IsIdentifierProperty the list is always empty.
		IList identifiers = new ArrayList();
		foreach (string name in properties.Keys) {
			if (IsIdentifierProperty(name)) {
				identifiers.Add(name);
			}
		}
		return identifiers;
	}

	protected static bool ContainsAll(IList l1, IList l2) {
		foreach (object o in l2) {
			if (!l1.Contains(o)) {
				System.Console.WriteLine(l1);
				System.Console.WriteLine(o);
				return false;
			}
		}
		return true;
	}

	protected static bool ListEquals(IList l1, IList l2) {
		return ContainsAll(l1, l2) && ContainsAll(l2, l1);
	}

	/// <summary>
	/// Gets, configures and returns an instance of the web service to be used, given the text url to that wed service.
	/// Configures the service instance's timeout from the base class timeout attribute.
	/// </summary>
	/// <param name="services">
	/// List of web services to store reference in to be returned from.
	/// </param>
	/// <param name="url">
	/// Text url to the web service to be returned.
	/// </param>
	protected System.Web.Services.Protocols.SoapHttpClientProtocol getWebService(IList services, System.String url) {
		System.Web.Services.Protocols.SoapHttpClientProtocol service = createWebService(url);
		if (service != null) {
			// The timeout is read when the proxy is created, so a later change applies only to
			// later calls. This base class's createWebService returns null, and then nothing is
			// configured.
			service.Timeout = timeout;
			// Asks for compressed responses and decompresses them before they are parsed.
			service.EnableDecompression = true;
		}
		return service;
	}

	/// <summary>
	/// Returns instance of the web service to the pool.
	/// </summary>
	/// <param name="services">
	/// List of web services to store reference in to be returned from.
	/// </param>
	/// <param name="service">
	/// Service to return back to pool.
	/// </param>
	protected void returnWebService(IList services, System.Web.Services.Protocols.SoapHttpClientProtocol service) {
	}

	/// <summary>
	/// Creates an instance of the web service to be used.  The default implementation should not be
	/// used and if so a null value would be returned. This defined inthe specific model objects.
	/// </summary>
	protected virtual System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(System.String url) {
		return null;
	}

	/// <summary>
	/// Add an attachment to web service call.
	/// </summary>
	/// <param name="filename">
	/// Name of file to send as an attachment.
	/// </param>
	/// <param name="service">
	/// Web Service client instance that is going to be used to send files.
	/// </param>
	protected void addAttachment(System.String filename, Microsoft.Web.Services2.WebServicesClientProtocol service) {
		System.String[] filenames = new System.String[1];
		filenames[0] = filename;
		addAttachment(filenames, service);
	}

	/// <summary>
	/// Add an attachment to web service call.
	/// </summary>
	/// <param name="filenames">
	/// List of file names to send as an attachments.
	/// </param>
	/// <param name="service">
	/// Web Service client instance that is going to be used to send files.
	/// </param>
	protected void addAttachment(System.String[] filenames, Microsoft.Web.Services2.WebServicesClientProtocol service) {
		// Attachments go on the request context and are sent with the next call made through this
		// service, so this must run before the web method is invoked. An empty array adds nothing.
		Microsoft.Web.Services2.SoapContext requestContext = service.RequestSoapContext;

		for (int i = 0; i < filenames.Length; i++) {
			// Every file is sent with the media type file/unknown.
			Microsoft.Web.Services2.Dime.DimeAttachment attachment = new Microsoft.Web.Services2.Dime.DimeAttachment("file/unknown", 
					Microsoft.Web.Services2.Dime.TypeFormat.MediaType, filenames[i]);

			requestContext.Attachments.Add(attachment);
		}
	}

	/// <summary>
	/// Get the response attachments from a web service call and save them to the given filenames.
	/// </summary>
	/// <param name="filename">
	/// Name of file to save the response attachment to.
	/// </param>
	/// <param name="service">
	/// Web Service client instance that is going to be used to send files.
	/// </param>
	protected void getAttachment(System.String filename, Microsoft.Web.Services2.WebServicesClientProtocol service) {
		// Reads the context of the call just made, so it must run after that call. With no
		// attachments no file is written; with several, each rewrites the same file and the last
		// one remains.
		if (service.ResponseSoapContext.Attachments.Count > 0) {
			for (int i = 0; i < service.ResponseSoapContext.Attachments.Count; i++) {
				WriteContents(filename, service.ResponseSoapContext.Attachments[i].Stream);
			}
		}
	}

	// This is for writing the stream into a file
	private void WriteContents(string filename, System.IO.Stream stream) {
		// Copies in 16384-byte chunks; e.g. 40000 bytes arrive as 16384, 16384 and 7232, and then
		// 0 ends the loop.
		System.IO.BufferedStream inStream = null;
		System.IO.BufferedStream outStream = null;
		byte[] buf = new byte[BUFFER_SIZE];
		try {
			inStream = new System.IO.BufferedStream(stream);
			// FileMode.Create replaces any existing file of that name.
			outStream = new System.IO.BufferedStream(new 
					System.IO.FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write));
		    
			while (true) {
				int bytesRead = Read(inStream, buf);
				if (bytesRead == 0) break;
				Write(outStream, buf, bytesRead);
			}
		} finally {
			// Closing each BufferedStream also closes the stream it wraps, so both the attachment
			// stream and the file are released even when the copy throws.
			if (inStream != null) {
				inStream.Close();
			}
			if (outStream != null) {
				outStream.Close();
			}
		}
	}

	private static readonly int BUFFER_SIZE = 16384;

	/// <summary>
	/// Stream.Read may return fewer bytes than asked before the end, so reading continues until the
	/// buffer is full or a read returns 0. A short total therefore means end of stream.
	/// </summary>
	private static int Read(System.IO.BufferedStream bs, byte[] buf) {
		int read = bs.Read(buf, 0, buf.Length);
		int totalRead = read;
		while (read != 0 && totalRead < buf.Length) {
			read = bs.Read(buf, totalRead, buf.Length - totalRead);
			totalRead += read;
		}
		return totalRead;
	}

	private static void Write(System.IO.BufferedStream bs, byte[] buf, int read) {
		bs.Write(buf, 0, read);
	}
}
}
