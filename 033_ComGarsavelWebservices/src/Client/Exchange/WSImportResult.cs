/*
 * Client wrapper around an ExchangeWSImportResult reply, exposing its isSuccess and responseStream
 * fields as read-write properties. Equality and hashing use exactly those two fields. Unlike the
 * export result, this class makes no service calls, so an instance only carries the data returned
 * by the manager's import methods.
 */
namespace Com.Garsavel.Webservices.Client.Exchange {
	using System;
	using System.Collections;
	using Com.Garsavel.Webservices.Data;
	using WSObject = Com.Garsavel.Webservices.Client.WSObject;
	using Com.Garsavel.Webservices.Client.Exchange;

	public class WSImportResult : WSObject {
	
		
		/// <summary>
		/// Empty, so IsIdentifierProperty returns false for every name.
		/// </summary>
		static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList ((System.Collections.ICollection) new System.String[]{});
	
		public WSImportResult() {this.dataTransferObject = new ExchangeWSImportResult();}
	
		public WSImportResult(WSObject wSObject): base(wSObject,new ExchangeWSImportResult()) {}
		
		public WSImportResult(WSObject wSObject,Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject,dataObject){}
	
		public ExchangeWSImportResult getWSImportResultDataTransferObject(){
			return (ExchangeWSImportResult) dataTransferObject;
		}
	
		public static WSImportResult createWSImportResult(WSObject wSObject, ExchangeWSImportResult wSImportResult) {
			if (wSImportResult == null) {
				return null;
			}
		
			return new WSImportResult(wSObject,wSImportResult);
		}
	
		/// <summary>
		/// Equal when both have the same runtime type and non-null transfer objects whose isSuccess
		/// flags match and whose responseStream strings are equal or both null.
		/// </summary>
		public override bool Equals(Object o) {
			if (this == o) return true;
		
			if (o == null || !GetType().Equals(o.GetType())) return false;
		
			ExchangeWSImportResult val = getWSImportResultDataTransferObject();
			ExchangeWSImportResult valOther = ((WSImportResult)o).getWSImportResultDataTransferObject();
			if ((val == null) || (valOther == null)) {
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
			ExchangeWSImportResult val = getWSImportResultDataTransferObject();
			if (val == null) {
				return 0;
			}
			// Mirrors Equals: with isSuccess true and responseStream null the result is
			// 31*(31*1+0)+0 = 961, and the result is 0 when there is no transfer object.
			hash = 31 * hash + (val.isSuccess?0:1);
			hash = 31 * hash + ((val.responseStream == null)? 0 : val.responseStream.GetHashCode());
			return hash;
		}
	
		public override bool IsIdentifierProperty(System.String name) {
			return IDENTIFIERS.Contains(name) ;
		}
	
		/// <summary>
		/// Setting this writes into the wrapped transfer object and so changes Equals and
		/// GetHashCode; avoid it while the instance is stored in a hash-based collection.
		/// </summary>
		public System.Boolean isSuccess {
			get { System.Boolean val = getWSImportResultDataTransferObject().isSuccess;
				return val; 
			}
			set {getWSImportResultDataTransferObject().isSuccess = value;}
		}
	
		public System.String getResponseStream {
			get { System.String val = getWSImportResultDataTransferObject().responseStream;
				return val; 
			}
			set {getWSImportResultDataTransferObject().responseStream = value;}
		}
	}
}
