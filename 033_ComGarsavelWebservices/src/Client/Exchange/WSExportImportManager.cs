/*
 * Client wrapper that turns export and import requests into SOAP calls on an
 * ExchangeWSExportImportManagerService proxy, and wraps each reply transfer object back into a
 * client object. Every operation follows the same path: get a proxy from getWebService using the
 * class-wide services list and the inherited url, convert any client wrapper arguments to their
 * transfer objects, call the service with the inherited tokenParameter first, wrap a non-null
 * reply with WSExportResult or WSImportResult, and give the proxy back through returnWebService in
 * a finally block. Overloads named exportKit, exportTD, exportTM, importKit, importTD and importTM
 * forward to distinctly named methods. The import methods call addAttachment before making the
 * call. Each result is built with this manager passed as its WSObject argument.
 */
namespace Com.Garsavel.Webservices.Client.Exchange {
	using System;
	using System.Collections;
	using Com.Garsavel.Webservices.Data;
	using WSObject = Com.Garsavel.Webservices.Client.WSObject;
	using Com.Garsavel.Webservices.Client.Exchange;
	using Com.Garsavel.Webservices.Client.Workflow;
	using Com.Garsavel.Webservices.Client.User;
	using Com.Garsavel.Webservices.Client.Td;
	using Com.Garsavel.Webservices.Client.Tm;

	public class WSExportImportManager : WSObject {
	
		
		/// <summary>
		/// Static, so one list is shared by every instance of this class; each operation passes it
		/// to getWebService and returnWebService along with the proxy it used.
		/// </summary>
		private static System.Collections.IList services = new System.Collections.ArrayList ();
		
		/// <summary>
		/// Empty, so IsIdentifierProperty returns false for every name, including null.
		/// </summary>
		static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList ((System.Collections.ICollection) new System.String[]{});
	
		/// <summary>
		/// Builds a standalone wrapper with a fresh, empty transfer object and passes no parent
		/// WSObject to the base.
		/// </summary>
		public WSExportImportManager() {this.dataTransferObject = new ExchangeWSExportImportManager();}
	
		/// <summary>
		/// Passes the given parent to the base together with a new, empty transfer object.
		/// </summary>
		public WSExportImportManager(WSObject wSObject): base(wSObject,new ExchangeWSExportImportManager()) {}
		
		/// <summary>
		/// Wraps an existing transfer object as is; getWSExportImportManagerDataTransferObject
		/// casts it later, so any object other than an ExchangeWSExportImportManager fails there
		/// with InvalidCastException.
		/// </summary>
		public WSExportImportManager(WSObject wSObject,Com.Garsavel.Webservices.Data.WSObject dataObject): base(wSObject,dataObject){}
	
		/// <summary>
		/// Plain cast of the inherited field; a null field gives null.
		/// </summary>
		public ExchangeWSExportImportManager getWSExportImportManagerDataTransferObject(){
			return (ExchangeWSExportImportManager) dataTransferObject;
		}
	
		/// <summary>
		/// Returns null instead of a wrapper around nothing, so callers can test the wrapper itself
		/// for null.
		/// </summary>
		public static WSExportImportManager createWSExportImportManager(WSObject wSObject, ExchangeWSExportImportManager wSExportImportManager) {
			if (wSExportImportManager == null) {
				return null;
			}
		
			return new WSExportImportManager(wSObject,wSExportImportManager);
		}
	
		protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(System.String url) {
			ExchangeWSExportImportManagerService webService = new ExchangeWSExportImportManagerService();
			// Appends the service name to the base URL exactly as given, so a base ending in
			// /services becomes /services/ExchangeWSExportImportManager.
			webService.Url = url + "/ExchangeWSExportImportManager";
			return webService;
		}
	
		/// <summary>
		/// Two managers are equal when they are the same reference, or when they have the exact
		/// same runtime type and both transfer objects are non-null; no fields are compared after
		/// that, so any two such managers compare equal.
		/// </summary>
		public override bool Equals(Object o) {
			if (this == o) return true;
		
			if (o == null || !GetType().Equals(o.GetType())) return false;
		
			ExchangeWSExportImportManager val = getWSExportImportManagerDataTransferObject();
			ExchangeWSExportImportManager valOther = ((WSExportImportManager)o).getWSExportImportManagerDataTransferObject();
			// A missing transfer object on either side makes the pair unequal, even when both
			// sides lack one.
			if ((val == null) || (valOther == null)) {
				return false;
			}
		
			return true;
		}
	
		/// <summary>
		/// Kept in step with Equals: 0 when the transfer object is null, and otherwise the constant
		/// 1, the same value for every instance that Equals treats as equal.
		/// </summary>
		public override int GetHashCode(){
			int hash = 1;
			ExchangeWSExportImportManager val = getWSExportImportManagerDataTransferObject();
			if (val == null) {
				return 0;
			}
			return hash;
		}
	
		/// <summary>
		/// Always false here, because IDENTIFIERS holds no names.
		/// </summary>
		public override bool IsIdentifierProperty(System.String name) {
			return IDENTIFIERS.Contains(name) ;
		}
	
		/// <summary>
		/// Sends the asset names, locale and kit format straight to the service; a string array
		/// needs no conversion.
		/// </summary>
		public virtual WSExportResult exportKit(System.String[] assets, System.String locale, System.String kitFormat) {
			// Obtained before the try block, so if getWebService itself throws, returnWebService
			// is not called.
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				// tokenParameter comes from the base object and is the first argument of every
				// service call in this class.
				ExchangeWSExportResult dataObject = webService.exportKit(this.tokenParameter,assets,locale,kitFormat);
				WSExportResult wsObject = null;
				// A null reply stays null; any other reply is wrapped with this manager as its
				// WSObject argument.
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				// Runs after success and after any exception from the call or the wrapping, so the
				// proxy is handed back in both cases.
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Same name as the three-argument exportKit but without a kit format; it forwards to
		/// exportKit2, which calls a separate service operation.
		/// </summary>
		public virtual WSExportResult exportKit(System.String[] assets, System.String locale) {
			return exportKit2(assets,locale);
		}
	
		public virtual WSExportResult exportKit2(System.String[] assets, System.String locale) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportKit2(this.tokenParameter,assets,locale);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Overload chosen by argument types only; forwards to exportProjects unchanged.
		/// </summary>
		public virtual WSExportResult exportKit(WSProject[] projects, System.String kitFormat) {
			return exportProjects(projects,kitFormat);
		}
	
		public virtual WSExportResult exportProjects(WSProject[] projects, System.String kitFormat) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				WSProject[] projectsLocal = projects;
				// Reads projects.Length before any service call, so a null array throws
				// NullReferenceException here, and the finally block still returns the proxy. An
				// empty array is sent as an empty array.
				WorkflowWSProject[] projects1 = new WorkflowWSProject[projectsLocal.Length] ;
				for(int projects1Index = 0; projects1Index < projects1.Length;projects1Index++){
					// Each wrapper is replaced by its transfer object and null slots stay null, so
					// [p, null] becomes [p's transfer object, null] with every position kept.
					projects1[projects1Index] = (projectsLocal[projects1Index]==null)?null:projectsLocal[projects1Index].getWSProjectDataTransferObject();
				} ;
				ExchangeWSExportResult dataObject = webService.exportProjects(this.tokenParameter,projects1,kitFormat);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Forwards to exportProjects2, which adds a user to the project export.
		/// </summary>
		public virtual WSExportResult exportKit(WSProject[] projects, System.String kitFormat, WSUser user) {
			return exportProjects2(projects,kitFormat,user);
		}
	
		public virtual WSExportResult exportProjects2(WSProject[] projects, System.String kitFormat, WSUser user) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				WSProject[] projectsLocal = projects;
				WorkflowWSProject[] projects1 = new WorkflowWSProject[projectsLocal.Length] ;
				for(int projects1Index = 0; projects1Index < projects1.Length;projects1Index++){
					projects1[projects1Index] = (projectsLocal[projects1Index]==null)?null:projectsLocal[projects1Index].getWSProjectDataTransferObject();
				} ;
				WSUser userLocal = user;
				UserWSUser user1 = null;
				// A null user is sent as null; otherwise only the user's transfer object goes to
				// the service.
				user1 = (userLocal == null)?null:userLocal.getWSUserDataTransferObject();
				ExchangeWSExportResult dataObject = webService.exportProjects2(this.tokenParameter,projects1,kitFormat,user1);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Takes an Int32 array and a plain user string, and sends both to exportProjects2_
		/// unchanged, with no wrapper conversion.
		/// </summary>
		public virtual WSExportResult exportProjects2_(System.Int32[] projects, System.String kitFormat, System.String user) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportProjects2_(this.tokenParameter,projects,kitFormat,user);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Int32 counterpart of exportProjects; the array passes through as is, so a null array
		/// reaches the service instead of failing here.
		/// </summary>
		public virtual WSExportResult exportProjects_(System.Int32[] projects, System.String kitFormat) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportProjects_(this.tokenParameter,projects,kitFormat);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Exports by name, format and encoding; all three are strings sent without change.
		/// </summary>
		public virtual WSExportResult exportTD(System.String td, System.String format, System.String encoding) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportTD(this.tokenParameter,td,format,encoding);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Overload of exportTD chosen by its argument list; forwards to exportTDEntries.
		/// </summary>
		public virtual WSExportResult exportTD(System.String td, WSTdEntry[] tdEntries, System.String format, System.String encoding) {
			return exportTDEntries(td,tdEntries,format,encoding);
		}
	
		public virtual WSExportResult exportTDEntries(System.String td, WSTdEntry[] tdEntries, System.String format, System.String encoding) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				WSTdEntry[] tdEntriesLocal = tdEntries;
				// Same conversion as for projects: the length comes from the input, a null input
				// throws before the call, and null entries stay null.
				TdWSTdEntry[] tdEntries1 = new TdWSTdEntry[tdEntriesLocal.Length] ;
				for(int tdEntries1Index = 0; tdEntries1Index < tdEntries1.Length;tdEntries1Index++){
					tdEntries1[tdEntries1Index] = (tdEntriesLocal[tdEntries1Index]==null)?null:tdEntriesLocal[tdEntries1Index].getWSTdEntryDataTransferObject();
				} ;
				ExchangeWSExportResult dataObject = webService.exportTDEntries(this.tokenParameter,td,tdEntries1,format,encoding);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Int32 form of exportTDEntries; the td string and the array pass through unchanged.
		/// </summary>
		public virtual WSExportResult exportTDEntries_(System.String td, System.Int32[] tdEntries, System.String format, System.String encoding) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportTDEntries_(this.tokenParameter,td,tdEntries,format,encoding);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Exports by name and encoding only, using the same proxy and wrapping steps as the other
		/// exports.
		/// </summary>
		public virtual WSExportResult exportTM(System.String tm, System.String encoding) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportTM(this.tokenParameter,tm,encoding);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Forwards to exportTMEntries.
		/// </summary>
		public virtual WSExportResult exportTM(WSTmEntry[] tmEntries, System.String encoding) {
			return exportTMEntries(tmEntries,encoding);
		}
	
		public virtual WSExportResult exportTMEntries(WSTmEntry[] tmEntries, System.String encoding) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				WSTmEntry[] tmEntriesLocal = tmEntries;
				// Each WSTmEntry becomes its TmWSTmEntry transfer object at the same index; a null
				// array throws before the service is reached.
				TmWSTmEntry[] tmEntries1 = new TmWSTmEntry[tmEntriesLocal.Length] ;
				for(int tmEntries1Index = 0; tmEntries1Index < tmEntries1.Length;tmEntries1Index++){
					tmEntries1[tmEntries1Index] = (tmEntriesLocal[tmEntries1Index]==null)?null:tmEntriesLocal[tmEntries1Index].getWSTmEntryDataTransferObject();
				} ;
				ExchangeWSExportResult dataObject = webService.exportTMEntries(this.tokenParameter,tmEntries1,encoding);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Int32 form of exportTMEntries, passed through without conversion.
		/// </summary>
		public virtual WSExportResult exportTMEntries_(System.Int32[] tmEntries, System.String encoding) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportTMEntries_(this.tokenParameter,tmEntries,encoding);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Task overload of exportKit; forwards to exportTasks.
		/// </summary>
		public virtual WSExportResult exportKit(WSTask[] tasks, System.String locale, System.String kitFormat) {
			return exportTasks(tasks,locale,kitFormat);
		}
	
		public virtual WSExportResult exportTasks(WSTask[] tasks, System.String locale, System.String kitFormat) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				WSTask[] tasksLocal = tasks;
				// Tasks become WorkflowWSTask transfer objects in the same order, and null slots
				// are kept.
				WorkflowWSTask[] tasks1 = new WorkflowWSTask[tasksLocal.Length] ;
				for(int tasks1Index = 0; tasks1Index < tasks1.Length;tasks1Index++){
					tasks1[tasks1Index] = (tasksLocal[tasks1Index]==null)?null:tasksLocal[tasks1Index].getWSTaskDataTransferObject();
				} ;
				ExchangeWSExportResult dataObject = webService.exportTasks(this.tokenParameter,tasks1,locale,kitFormat);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Int32 form of exportTasks, with the same locale and kit format strings.
		/// </summary>
		public virtual WSExportResult exportTasks_(System.Int32[] tasks, System.String locale, System.String kitFormat) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				ExchangeWSExportResult dataObject = webService.exportTasks_(this.tokenParameter,tasks,locale,kitFormat);
				WSExportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSExportResult.createWSExportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Imports return a WSImportResult instead of a WSExportResult, wrapped the same way;
		/// updateTm is sent as given.
		/// </summary>
		public virtual WSImportResult importKit(System.String attachedFile, System.Boolean updateTm) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				// addAttachment gets the proxy before the service method runs, so the file is
				// registered on the same proxy that makes the call; moving it after the call would
				// leave the request without the file. The same name is then also passed as an
				// argument.
				addAttachment(attachedFile,webService);
				ExchangeWSImportResult dataObject = webService.importKit(this.tokenParameter,attachedFile,updateTm);
				WSImportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSImportResult.createWSImportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Forwards to importKit2, which calls a service operation that takes no updateTm.
		/// </summary>
		public virtual WSImportResult importKit(System.String attachedFile) {
			return importKit2(attachedFile);
		}
	
		public virtual WSImportResult importKit2(System.String attachedFile) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				addAttachment(attachedFile,webService);
				ExchangeWSImportResult dataObject = webService.importKit2(this.tokenParameter,attachedFile);
				WSImportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSImportResult.createWSImportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Takes languageMap as a string array; the single-string form is importTD2.
		/// </summary>
		public virtual WSImportResult importTD(System.String td, System.String encoding, System.String[] languageMap, System.String attachedFile) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				addAttachment(attachedFile,webService);
				ExchangeWSImportResult dataObject = webService.importTD(this.tokenParameter,td,encoding,languageMap,attachedFile);
				WSImportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSImportResult.createWSImportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Chosen over the array overload when languageMap is a single string. A bare null literal
		/// for languageMap is ambiguous between string and string[] and will not compile, so such
		/// callers must cast it.
		/// </summary>
		public virtual WSImportResult importTD(System.String td, System.String encoding, System.String languageMap, System.String attachedFile) {
			return importTD2(td,encoding,languageMap,attachedFile);
		}
	
		public virtual WSImportResult importTD2(System.String td, System.String encoding, System.String languageMap, System.String attachedFile) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				// As in every import, the attachment is added before the call, and the proxy is
				// returned in finally even if the call fails.
				addAttachment(attachedFile,webService);
				ExchangeWSImportResult dataObject = webService.importTD2(this.tokenParameter,td,encoding,languageMap,attachedFile);
				WSImportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSImportResult.createWSImportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Array languageMap form of the TM import; the single-string form is importTM2.
		/// </summary>
		public virtual WSImportResult importTM(System.String tm, System.String[] languageMap, System.String attachedFile) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				addAttachment(attachedFile,webService);
				ExchangeWSImportResult dataObject = webService.importTM(this.tokenParameter,tm,languageMap,attachedFile);
				WSImportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSImportResult.createWSImportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	
		/// <summary>
		/// Single-string languageMap form; forwards to importTM2, with the same null-literal
		/// ambiguity as importTD.
		/// </summary>
		public virtual WSImportResult importTM(System.String tm, System.String languageMap, System.String attachedFile) {
			return importTM2(tm,languageMap,attachedFile);
		}
	
		public virtual WSImportResult importTM2(System.String tm, System.String languageMap, System.String attachedFile) {
			ExchangeWSExportImportManagerService webService = (ExchangeWSExportImportManagerService) getWebService(services,url);
			try {
				// Same attach-then-call order as importKit.
				addAttachment(attachedFile,webService);
				ExchangeWSImportResult dataObject = webService.importTM2(this.tokenParameter,tm,languageMap,attachedFile);
				WSImportResult wsObject = null;
				wsObject = (dataObject == null)?null:WSImportResult.createWSImportResult(this,dataObject);
				return wsObject;
			} finally {
				returnWebService(services,webService);
			}
		}
	}
}
