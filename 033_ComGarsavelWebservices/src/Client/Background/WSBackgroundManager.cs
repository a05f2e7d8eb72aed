#pragma warning disable 1591

namespace Com.Garsavel.Webservices.Client.Background {
    
    
    /// <summary>
    /// Client wrapper for the server's background-job service. It starts KIT, translation document
    /// and translation memory imports, starts publishing jobs, and waits on jobs. Each operation
    /// makes one SOAP call using this object's url and tokenParameter.
    /// </summary>
    public class WSBackgroundManager : WSObject {
        
        /// <summary>
        /// Static, so every WSBackgroundManager instance shares this one list. Each operation
        /// passes it to getWebService and hands the proxy back to returnWebService with the same
        /// list.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        /// <summary>
        /// Empty, so IsIdentifierProperty is false for every name and Equals has no field to
        /// compare.
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {
                    });
        
        public WSBackgroundManager() {
            dataTransferObject = new Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager();
        }

        public WSBackgroundManager(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager()) {
        }
        
        /// <summary>
        /// For internal use only. May change in the future.
        /// </summary>
        public WSBackgroundManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject) {
        }
        
        public Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager getWSBackgroundManagerDataTransferObject() {
            // The cast throws InvalidCastException if the internal constructor was given a data
            // object of another type.
            return ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager)(dataTransferObject));
        }
        
        public static WSBackgroundManager createWSBackgroundManager(WSObject wSObject, Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager wSBackgroundManager) {
            // A null data object yields null rather than an empty wrapper, so a service result can
            // be passed straight through.
            if ((wSBackgroundManager == null)) {
                return null;
            }
            else {
                return new WSBackgroundManager(wSObject, wSBackgroundManager);
            }
        }
        
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = new Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService();
            // The base url gets the service name appended with a slash. A base of "X" gives
            // "X/BackgroundWSBackgroundManager", and a base that already ends in a slash gives a
            // double slash.
            webService.Url = (url + "/BackgroundWSBackgroundManager");
            return webService;
        }

        public override bool Equals(object o) {
            if ((o == null)) {
                return false;
            }
            if ((object.ReferenceEquals(this, o) == true)) {
                return true;
            }
            // The runtime types must match exactly, so an instance of a subclass never equals an
            // instance of this class.
            if ((base.GetType().Equals(o.GetType()) == false)) {
                return false;
            }
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager object_Renamed = this.getWSBackgroundManagerDataTransferObject();
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager compareObject = ((WSBackgroundManager)(o)).getWSBackgroundManagerDataTransferObject();
            // With no identifier fields, any two managers whose data objects are both non-null are
            // equal.
            if (((object_Renamed != null) 
                        && (compareObject != null))) {
            }
            else {
                return false;
            }
            return true;
        }

        public override int GetHashCode() {
            // Constant 1 for every non-null data object, which keeps it consistent with Equals
            // treating all such managers as equal.
            int hash = 1;
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManager object_Renamed = this.getWSBackgroundManagerDataTransferObject();
            if ((object_Renamed == null)) {
                return 0;
            }
            return hash;
        }
        
        /// <summary>
        /// Returns whether a property of this object is an identifier. Identifier values are
        /// used to compare objects for equality and to find objects in the server.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }
        
        /// <summary>
        /// Create a background KIT import job to asynchronously import a KIT file.
        /// </summary>
        ///<param name="attachedFile">The absolute path to a single KIT file.</param>
        ///<param name="updateTm">Indicates whether Translation Memory should be updated with translated documents during KIT import.</param>
        ///<returns>A background job for importing the KIT file if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob createBackgroundJob(string attachedFile, bool updateTm) {
            // Overload resolution picks this form for (string, bool). It delegates, so overriding
            // createBackgroundKitImportJob also changes this method.
            return createBackgroundKitImportJob(attachedFile, updateTm);
        }
        
        /// <summary>
        /// Create a background KIT import job to asynchronously import a KIT file.
        /// </summary>
        ///<param name="attachedFile">The absolute path to a single KIT file.</param>
        ///<param name="updateTm">Indicates whether Translation Memory should be updated with translated documents during KIT import.</param>
        ///<returns>A background job for importing the KIT file if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob createBackgroundKitImportJob(string attachedFile, bool updateTm) {
            // The proxy is fetched before the try, so if getWebService throws, returnWebService is
            // never called.
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                // The file is attached to the proxy before the call, so it travels with this
                // request. The path is also sent as a parameter.
                this.addAttachment(attachedFile, webService);
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob _retVal = webService.createBackgroundKitImportJob(this.tokenParameter, attachedFile, updateTm);
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob wrapper_Renamed = null;
                if ((_retVal != null)) {
                    // The job wrapper takes this manager as its parent, and the service returning
                    // null gives null.
                    wrapper_Renamed = Com.Garsavel.Webservices.Client.Background.WSBackgroundJob.createWSBackgroundJob(this, _retVal);
                }
                return wrapper_Renamed;
            }
            finally {
                // Runs even when addAttachment or the SOAP call throws, so the proxy always goes
                // back to the list.
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }

        /// <summary>
        /// Create a background publishing job to asynchronously publish a KIT project.
        /// </summary>
        ///<param name="outputs">The output paths of the publishing engines associated with this project's KIT.</param>
        ///<param name="forceRebuild">If true then the translation memories used by this project will be rebuilt. This is a time consuming operation, use with caution.</param>
        ///<param name="locales">An array of locales of language/country pairs in the KIT file which should be published.</param>
        ///<param name="aisPath">The export path with ais suffix on server side</param>
        ///<param name="verbose">Produce verbose message output.</param>
        ///<returns>A background job to publish the specified KIT project if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob createBackgroundPublishingJob(string[] outputs, bool forceRebuild, Com.Garsavel.Webservices.Client.User.WSLocale[] locales, string aisPath, bool verbose) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                // A null locales array throws NullReferenceException at temp.Length before any
                // request is sent. An empty array sends an empty array.
                Com.Garsavel.Webservices.Client.User.WSLocale[] temp = locales;
                Com.Garsavel.Webservices.Data.UserWSLocale[] locales_Renamed = new Com.Garsavel.Webservices.Data.UserWSLocale[temp.Length];
                for (int i = 0; (i < locales_Renamed.Length); i++) {
                    // Null entries stay null in the same positions, so the server sees the same
                    // length and order the caller passed.
                    locales_Renamed[i] = temp[i] == null ? null : temp[i].getWSLocaleDataTransferObject();
                }
                // outputs and aisPath are passed through unchanged. Per the parameter notes,
                // aisPath is a path on the server side.
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob _retVal = webService.createBackgroundPublishingJob(this.tokenParameter, outputs, forceRebuild, locales_Renamed, aisPath, verbose);
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob wrapper_Renamed = null;
                if ((_retVal != null)) {
                    wrapper_Renamed = Com.Garsavel.Webservices.Client.Background.WSBackgroundJob.createWSBackgroundJob(this, _retVal);
                }
                return wrapper_Renamed;
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// Create a background job to asynchronously import a translation document.
        /// </summary>
        ///<param name="attachedFile">The absolute path to a single translation document.</param>
        ///<param name="tdName">The name with which the user can refer to this translation document.</param>
        ///<param name="encoding">The string encoding of this translation document.</param>
        ///<param name="languageMap">A mapping of source:target locales.</param>
        ///<returns>A background job for importing the translation document if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob createBackgroundJob(string attachedFile, string tdName, string encoding, string[] languageMap) {
            // Overload resolution picks this form for (string, string, string, string[]). It
            // delegates to createBackgroundTdImportJob.
            return createBackgroundTdImportJob(attachedFile, tdName, encoding, languageMap);
        }
        
        /// <summary>
        /// Create a background job to asynchronously import a translation document.
        /// </summary>
        ///<param name="attachedFile">The absolute path to a single translation document.</param>
        ///<param name="tdName">The name with which the user can refer to this translation document.</param>
        ///<param name="encoding">The string encoding of this translation document.</param>
        ///<param name="languageMap">A mapping of source:target locales.</param>
        ///<returns>A background job for importing the translation document if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob createBackgroundTdImportJob(string attachedFile, string tdName, string encoding, string[] languageMap) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                this.addAttachment(attachedFile, webService);
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob _retVal = webService.createBackgroundTdImportJob(this.tokenParameter, attachedFile, tdName, encoding, languageMap);
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob wrapper_Renamed = null;
                if ((_retVal != null)) {
                    wrapper_Renamed = Com.Garsavel.Webservices.Client.Background.WSBackgroundJob.createWSBackgroundJob(this, _retVal);
                }
                return wrapper_Renamed;
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// Create a background job to asynchronously import a translation memory.
        /// </summary>
        ///<param name="attachedFile">The absolute path to a single translation memory.</param>
        ///<param name="tmName">The name with which the user can refer to this translation memory.</param>
        ///<param name="languageMap">A mapping of source:target locales.</param>
        ///<returns>A background job for importing the translation memory if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob createBackgroundJob(string attachedFile, string tmName, string[] languageMap) {
            // Overload resolution picks this form for (string, string, string[]). It delegates to
            // createBackgroundTmImportJob.
            return createBackgroundTmImportJob(attachedFile, tmName, languageMap);
        }
        
        /// <summary>
        /// Create a background job to asynchronously import a translation memory.
        /// </summary>
        ///<param name="attachedFile">The absolute path to a single translation memory.</param>
        ///<param name="tmName">The name with which the user can refer to this translation memory.</param>
        ///<param name="languageMap">A mapping of source:target locales.</param>
        ///<returns>A background job for importing the translation memory if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob createBackgroundTmImportJob(string attachedFile, string tmName, string[] languageMap) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                this.addAttachment(attachedFile, webService);
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob _retVal = webService.createBackgroundTmImportJob(this.tokenParameter, attachedFile, tmName, languageMap);
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob wrapper_Renamed = null;
                if ((_retVal != null)) {
                    wrapper_Renamed = Com.Garsavel.Webservices.Client.Background.WSBackgroundJob.createWSBackgroundJob(this, _retVal);
                }
                return wrapper_Renamed;
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// Get a background job for a job ID.
        /// </summary>
        ///<param name="id">The id to get.</param>
        ///<returns>A background job if successful, null otherwise.</returns>
        public virtual Com.Garsavel.Webservices.Client.Background.WSBackgroundJob getBackgroundJob(int id) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                // If no job is returned for the id, the result is null, not an exception from this
                // code.
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob _retVal = webService.getBackgroundJob(this.tokenParameter, id);
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob wrapper_Renamed = null;
                if ((_retVal != null)) {
                    wrapper_Renamed = Com.Garsavel.Webservices.Client.Background.WSBackgroundJob.createWSBackgroundJob(this, _retVal);
                }
                return wrapper_Renamed;
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// This method will monitor a set of jobs, and return as soon as all of them are cancelled or the timeout has been reached.
        /// </summary>
        ///<param name="jobs">a set of jobs to monitor.</param>
        ///<param name="timeout">The timeout, in milliseconds, used to stop polling to WS.</param>
        public virtual void waitForJobCancellation(Com.Garsavel.Webservices.Client.Background.WSBackgroundJob[] jobs, int timeout) {
            // Returns nothing, so the caller cannot tell from this call whether all jobs were
            // cancelled or the timeout ran out. Read each job again with getBackgroundJob to check
            // its state.
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob[] temp = jobs;
                // A null jobs array throws before any request. Null entries are sent as null in
                // their original positions.
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob[] jobs_Renamed = new Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob[temp.Length];
                for (int i = 0; (i < jobs_Renamed.Length); i++) {
                    jobs_Renamed[i] = temp[i] == null ? null : temp[i].getWSBackgroundJobDataTransferObject();
                }
                webService.waitForJobCancellation(this.tokenParameter, jobs_Renamed, timeout);
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// This method will monitor a set of jobs, and return as soon as all of them are cancelled or the timeout has been reached.
        /// </summary>
        ///<param name="jobs">An array of background job ids to monitor.</param>
        ///<param name="timeout">The timeout, in milliseconds, used to stop polling to WS.</param>
        public virtual void waitForJobCancellation_(int[] jobs, int timeout) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                // Takes job ids instead of wrappers and maps to the service's underscore-suffixed
                // operation. The array is sent as given, with no conversion.
                webService.waitForJobCancellation_(this.tokenParameter, jobs, timeout);
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// This method will monitor a set of jobs, and return as soon as all of them are complete or the timeout has been reached.
        /// </summary>
        ///<param name="jobs">a set of jobs to monitor.</param>
        ///<param name="timeout">The timeout, in milliseconds, used to stop polling to WS.</param>
        public virtual void waitForJobCompletion(Com.Garsavel.Webservices.Client.Background.WSBackgroundJob[] jobs, int timeout) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob[] temp = jobs;
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob[] jobs_Renamed = new Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob[temp.Length];
                for (int i = 0; (i < jobs_Renamed.Length); i++) {
                    jobs_Renamed[i] = temp[i] == null ? null : temp[i].getWSBackgroundJobDataTransferObject();
                }
                // The wait happens inside this one SOAP call, so the calling thread blocks until
                // it returns.
                webService.waitForJobCompletion(this.tokenParameter, jobs_Renamed, timeout);
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// This method will monitor a set of jobs, and return as soon as all of them are completed or cancelled or the timeout has been reached.
        /// </summary>
        ///<param name="jobs">a set of jobs to monitor.</param>
        ///<param name="timeout">The timeout, in milliseconds, used to stop polling to WS.</param>
        public virtual void waitForJobCompletionOrCancellation(Com.Garsavel.Webservices.Client.Background.WSBackgroundJob[] jobs, int timeout) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                Com.Garsavel.Webservices.Client.Background.WSBackgroundJob[] temp = jobs;
                Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob[] jobs_Renamed = new Com.Garsavel.Webservices.Data.BackgroundWSBackgroundJob[temp.Length];
                for (int i = 0; (i < jobs_Renamed.Length); i++) {
                    jobs_Renamed[i] = temp[i] == null ? null : temp[i].getWSBackgroundJobDataTransferObject();
                }
                webService.waitForJobCompletionOrCancellation(this.tokenParameter, jobs_Renamed, timeout);
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// This method will monitor a set of jobs, and return as soon as all of them are completed or cancelled or the timeout has been reached.
        /// </summary>
        ///<param name="jobs">An array of background job ids to monitor.</param>
        ///<param name="timeout">The timeout, in milliseconds, used to stop polling to WS.</param>
        public virtual void waitForJobCompletionOrCancellation_(int[] jobs, int timeout) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                webService.waitForJobCompletionOrCancellation_(this.tokenParameter, jobs, timeout);
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
        
        /// <summary>
        /// This method will monitor a set of jobs, and return as soon as all of them are complete or the timeout has been reached.
        /// </summary>
        ///<param name="jobs">An array of background job ids to monitor.</param>
        ///<param name="timeout">The timeout, in milliseconds, used to stop polling to WS.</param>
        public virtual void waitForJobCompletion_(int[] jobs, int timeout) {
            Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService webService = ((Com.Garsavel.Webservices.Data.BackgroundWSBackgroundManagerService)(this.getWebService(WSBackgroundManager.services, this.url)));
            try {
                webService.waitForJobCompletion_(this.tokenParameter, jobs, timeout);
            }
            finally {
                this.returnWebService(WSBackgroundManager.services, webService);
            }
        }
    }
}
