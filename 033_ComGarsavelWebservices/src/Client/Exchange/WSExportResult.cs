/*
 * Client wrapper around an ExchangeWSExportResult reply. Its properties read and write the
 * exportKit, isSuccess and responseStream fields of the transfer object directly, and download
 * fetches the exported content into a named file. Equals and GetHashCode use those same three
 * fields, so changing a property changes both results. download gets an
 * ExchangeWSExportResultService proxy from this class's own services list, sends the whole
 * transfer object back to the service, and then collects the attachment.
 */
namespace Com.Garsavel.Webservices.Client.Exchange {
	using System;
	using System.Collections;
	using Com.Garsavel.Webservices.Data;
	using WSObject = Com.Garsavel.Webservices.Client.WSObject;
	using Com.Garsavel.Webservices.Client.Exchange;

	public class WSExportResult : WSObject {
	
		
		/// <summary>
		/// Separate from the manager's list; shared by every WSExportResult and used only by
		/// download.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList ();
		
		static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList ((System.Collections.ICollection) new System.String[]{});
	
		public WSExportResult() {this.dataTransferObject = new ExchangeWSExportResult();}
	
		public WSExportResult(WSObject wSObject): base(wSObject,new ExchangeWSExportResult()) {}
		
		public WSExportResult(WSObject wSObject,Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject,dataObject){}
	
		public ExchangeWSExportResult getWSExportResultDataTransferObject(){
			return (ExchangeWSExportResult) dataTransferObject;
		}
	
		public static WSExportResult createWSExportResult(WSObject wSObject, ExchangeWSExportResult wSExportResult) {
			if (wSExportResult == null) {
				return null;
			}
		
			return new WSExportResult(wSObject,wSExportResult);
		}
	
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(System.String url) {
			ExchangeWSExportResultService webService = new ExchangeWSExportResultService();
			// Base URL plus /ExchangeWSExportResult, used for the proxy that download obtains.
			webService.Url = url + "/ExchangeWSExportResult";
			return webService;
		}
	
		/// <summary>
		/// Requires the same runtime type and non-null transfer objects on both sides, and then
		/// exportKit, isSuccess and responseStream must all match; System.Object.Equals treats two
		/// null strings as equal.
		/// </summary>
		public override bool Equals(Object o) {
			if (this == o) return true;
		
			if (o == null || !GetType().Equals(o.GetType())) return false;
		
			ExchangeWSExportResult val = getWSExportResultDataTransferObject();
			ExchangeWSExportResult valOther = ((WSExportResult)o).getWSExportResultDataTransferObject();
			if ((val == null) || (valOther == null)) {
				return false;
			}
		
			if (! System.Object.Equals(val.exportKit, valOther.exportKit)) {
				return false;
			}
		
			if (! val.isSuccess.Equals(valOther.isSuccess)) {
				return false;
			}
		
			if (! System.Object.Equals(val.responseStream, valOther.responseStream)) {
				return false;
			}
		
			return true;
		}
	
		public override int GetHashCode(){
			int hash = 1;
			ExchangeWSExportResult val = getWSExportResultDataTransferObject();
			if (val == null) {
				return 0;
			}
			// Example: with exportKit null, isSuccess true and responseStream null, the hash goes
			// 1, 31, 961, 29791; with isSuccess false the middle step adds 1, giving 962 and then
			// 29822.
			hash = 31 * hash + ((val.exportKit == null)? 0 : val.exportKit.GetHashCode());
			hash = 31 * hash + (val.isSuccess?0:1);
			hash = 31 * hash + ((val.responseStream == null)? 0 : val.responseStream.GetHashCode());
			return hash;
		}
	
		public override bool IsIdentifierProperty(System.String name) {
			return IDENTIFIERS.Contains(name) ;
		}
	
		/// <summary>
		/// Get and set go straight to the transfer object, so a null transfer object makes both
		/// throw NullReferenceException.
		/// </summary>
		public System.String getExportKit {
			get { System.String val = getWSExportResultDataTransferObject().exportKit;
				return val; 
			}
			set {getWSExportResultDataTransferObject().exportKit = value;}
		}
	
		public System.Boolean isSuccess {
			get { System.Boolean val = getWSExportResultDataTransferObject().isSuccess;
				return val; 
			}
			set {getWSExportResultDataTransferObject().isSuccess = value;}
		}
	
		public System.String getResponseStream {
			get { System.String val = getWSExportResultDataTransferObject().responseStream;
				return val; 
			}
			set {getWSExportResultDataTransferObject().responseStream = value;}
		}
	
		/// <summary>
		/// attachedFileResult is sent to the service and then handed to getAttachment on the same
		/// proxy.
		/// </summary>
		public virtual void download(System.String attachedFileResult) {
			ExchangeWSExportResultService webService = (ExchangeWSExportResultService) getWebService(services,url);
			try {
				webService.download(this.tokenParameter,getWSExportResultDataTransferObject(),attachedFileResult);
				// Comes after the service call and is skipped if that call throws; the finally
				// block still returns the proxy.
				getAttachment(attachedFileResult,webService);
			} finally {
				returnWebService(services,webService);
			}
		}
	}
}
