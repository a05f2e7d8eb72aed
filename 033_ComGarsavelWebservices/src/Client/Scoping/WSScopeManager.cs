namespace Com.Garsavel.Webservices.Client.Scoping {
    using ScopingWSScopeManagerService = Com.Garsavel.Webservices.Data.ScopingWSScopeManagerService;
    using System.Collections;
    using System.Web.Services.Protocols;
    
    
    /// <summary>
    /// Class representing a xml scoping web service.
    /// </summary>
    /// <version>9.0.0</version>
    public class WSScopeManager : WSObject {
        
        /// <summary>
        /// Shared by every WSScopeManager instance, since it is static. getWebService takes proxies
        /// from this list and returnWebService puts them back.
        /// </summary>
        private static System.Collections.IList services = new System.Collections.ArrayList();
        
        /// <summary>
        /// This list is empty, so IsIdentifierProperty returns false for every name.
        /// </summary>
        private static readonly System.Collections.IList IDENTIFIERS = new System.Collections.ArrayList(new string[] {
                    });
        
        /// <summary>
        /// A standalone manager starts with an empty data transfer object of the scoping manager
        /// type. getWSScopeManagerDataTransferObject depends on that type.
        /// </summary>
        public WSScopeManager() {
            this.dataTransferObject = new Com.Garsavel.Webservices.Data.ScopingWSScopeManager();
        }
        
        /// <summary>
        /// Built from another wrapper with a fresh, empty scoping manager data object rather than
        /// one taken from that wrapper.
        /// </summary>
        public WSScopeManager(WSObject wSObject) : 
                base(wSObject, new Com.Garsavel.Webservices.Data.ScopingWSScopeManager()) {
        }
        
        /// <summary>
        /// dataObject must be a ScopingWSScopeManager. Any other type makes
        /// getWSScopeManagerDataTransferObject, and so Equals and GetHashCode, throw
        /// InvalidCastException.
        /// </summary>
        public WSScopeManager(WSObject wSObject, Com.Garsavel.Webservices.Data.WSObject dataObject) : 
                base(wSObject, dataObject) {
        }
        
        public Com.Garsavel.Webservices.Data.ScopingWSScopeManager getWSScopeManagerDataTransferObject() {
            // A direct cast, not "as", so a data object of the wrong type throws here instead of
            // returning null.
            return ((Com.Garsavel.Webservices.Data.ScopingWSScopeManager)(this.dataTransferObject));
        }
        
        /// <summary>
        /// Returns null for a null data object. Callers can pass a server result straight in
        /// without checking it first.
        /// </summary>
        public static WSScopeManager createWSScopeManager(WSObject wSObject, Com.Garsavel.Webservices.Data.ScopingWSScopeManager wSScopeManager) {
            if ((wSScopeManager == null)) {
                return null;
            }
            return new WSScopeManager(wSObject, wSScopeManager);
        }
        
        /// <summary>
        /// Each proxy targets the scoping service path under the given base url.
        /// </summary>
        protected override System.Web.Services.Protocols.SoapHttpClientProtocol createWebService(string url) {
            Com.Garsavel.Webservices.Data.ScopingWSScopeManagerService webService = new Com.Garsavel.Webservices.Data.ScopingWSScopeManagerService();
            // The path is appended as is. A base that already ends in a slash produces a double
            // slash, and a base with a trailing path segment gets the service name after that
            // segment.
            webService.Url = (url + "/ScopingWSScopeManager");
            return webService;
        }
        
        /// <summary>
        /// Two managers are equal when they have exactly the same runtime type and both hold a data
        /// object. No field of the data object is compared, because IDENTIFIERS is empty.
        /// </summary>
        public override bool Equals(object o) {
            if ((this == o)) {
                return true;
            }
            if ((o == null)) {
                return false;
            }
            // Exact type match, so a subclass instance never equals a base WSScopeManager, in
            // either direction.
            if ((GetType().Equals(o.GetType()) == false)) {
                return false;
            }
            Com.Garsavel.Webservices.Data.ScopingWSScopeManager thisWSScopeManager = this.getWSScopeManagerDataTransferObject();
            Com.Garsavel.Webservices.Data.ScopingWSScopeManager thatWSScopeManager = ((WSScopeManager)(o)).getWSScopeManagerDataTransferObject();
            // A manager with no data object is unequal to everything except itself, which the
            // reference check above already covered.
            if (((thisWSScopeManager == null) 
                        || (thatWSScopeManager == null))) {
                return false;
            }
            // Reached only when both sides have data objects. Any two such managers of the same
            // type compare equal.
            return true;
        }
        
        /// <summary>
        /// Matches Equals: every manager with a data object hashes to 1 and every manager without
        /// one hashes to 0. Equal managers therefore always share a hash code, and all managers
        /// with data objects fall into one hash bucket.
        /// </summary>
        public override int GetHashCode() {
            int hashcode = 1;
            Com.Garsavel.Webservices.Data.ScopingWSScopeManager ScopingScopeManagerDTO = this.getWSScopeManagerDataTransferObject();
            if ((ScopingScopeManagerDTO == null)) {
                // A missing data object gives 0, which keeps it apart from the value 1 used for
                // managers that have one.
                return 0;
            }
            return hashcode;
        }
        
        /// <summary>
        /// Always false while IDENTIFIERS stays empty. Adding a name here does not change Equals or
        /// GetHashCode, which do not consult this list.
        /// </summary>
        public override bool IsIdentifierProperty(string name) {
            return IDENTIFIERS.Contains(name);
        }

        /// <summary>
        /// Asks the server for its default scoping configuration. Returns null when the server
        /// sends none.
        /// </summary>
        public virtual WSScopingConfiguration getDefaultScopingConfiguration() {
            ScopingWSScopeManagerService webService;
            // Every call in this class follows the same order: take a proxy from the shared list,
            // make one service call inside try, and hand the proxy back in finally.
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration result = webService.getDefaultScopingConfiguration(tokenParameter);
                WSScopingConfiguration wsResult = null;
                // A null server result becomes a null wrapper, not an empty one, so callers must
                // check for null.
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration.createWSScopingConfiguration(this, result));
                return wsResult;
            }
            finally {
                // Runs even when the service call throws a SoapException or a transport error.
                // Without it, a failed call would leave the proxy out of the shared list.
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Returns when passed an asset retrieved with the minimalInformation option to be false
        ///      which includes units and xliff unitsChunk data.
        /// </summary>

        public virtual WSAssetTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation asset) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // A null asset is sent to the server as null. The server decides whether that is
                // an error.
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation par_asset = ((asset
                             == null)
                                ? null
                                : asset.getWSAssetTranslationDataTransferObject());

                // The asset's data object is sent as it stands. The summary above requires it to
                // have been fetched with minimalInformation false, so that it carries units and
                // unitsChunk data.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope(tokenParameter, par_asset);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given assets when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units.  Also if a TM is passed the pure matches, 100%, and etc
        ///      will be calculated
        ///  
        /// </summary>

        public virtual WSAggregateTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm, WSScopingConfiguration config) {
            // Overloads delegate to numbered methods whose names match the service operations they
            // call. Overriding getScope10 in a subclass therefore also changes what this overload
            // does.
            return this.getScope10(assets, targetLocale, tm, config);
        }
        
        /// <summary>
        /// Used to check the scope of the given assets when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units.  Also if a TM is passed the pure matches, 100%, and etc
        ///      will be calculated
        ///  
        /// </summary>

        public virtual WSAggregateTranslationScope getScope10(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm, WSScopingConfiguration config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
		Com.Garsavel.Webservices.Client.Asset.WSAsset[] arr_assets = assets;
                // assets must not be null, because its Length is read here without a check. An
                // empty array sends an empty array to the server.
                Com.Garsavel.Webservices.Data.AssetWSAsset[] par_assets = new Com.Garsavel.Webservices.Data.AssetWSAsset[arr_assets.Length];
                // Converted index by index, so the server receives an array of the same length and
                // order. For example, three assets with a null in the middle become data object,
                // null, data object.
                for (int i = 0; (i < par_assets.Length); i++) {
                    par_assets[i] = ((arr_assets[i] == null)
                                ? null
                                : arr_assets[i].getWSAssetDataTransferObject());
                }


                // The target locale, translation memory and configuration may each be null and are
                // sent as null. Per the summary, match levels against a translation memory are
                // computed only when tm is passed.
                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.TmWSTm par_tm = ((tm
                             == null)
                                ? null
                                : tm.getWSTmDataTransferObject());

                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration par_config = ((config
                             == null)
                                ? null
                                : config.getWSScopingConfigurationDataTransferObject());

                // The aggregate result covers all the given assets together. There is no per-asset
                // result in this call.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope10(tokenParameter, par_assets, par_targetLocale, par_tm, par_config);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given assets when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units.  Also if a TM is passed the pure matches, 100%, and etc
        ///      will be calculated
        ///  
        /// </summary>

        public virtual WSAggregateTranslationScope getScope10_(string[] assets, string targetLocale, string tm, string config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // Variant that takes plain strings for the assets, locale, translation memory and
                // configuration, in place of wrapper objects. The strings and the array go to the
                // server unchanged, and the server resolves them.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope10_(tokenParameter, assets, targetLocale, tm, config);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the first asset in the given array of assets when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units.  Also if a TM is passed the pure matches, 100%, and etc
        ///      will be calculated
        ///  
        /// </summary>

        public virtual WSAggregateTranslationScope getScope(string asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
            // Although the summary speaks of an array, this overload takes a single asset string,
            // and getScope11 sends it unchanged.
            return this.getScope11(asset, targetLocale, tm);
        }
        
        /// <summary>
        /// Used to check the scope of the first asset in the given array of assets when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units.  Also if a TM is passed the pure matches, 100%, and etc
        ///      will be calculated
        ///  
        /// </summary>

        public virtual WSAggregateTranslationScope getScope11(string asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.TmWSTm par_tm = ((tm
                             == null)
                                ? null
                                : tm.getWSTmDataTransferObject());

                // The asset goes as a string while the locale and translation memory go as data
                // objects. Only the latter two are converted here.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope11(tokenParameter, asset, par_targetLocale, par_tm);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the first asset in the given array of assets when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units.  Also if a TM is passed the pure matches, 100%, and etc
        ///      will be calculated
        ///  
        /// </summary>

        public virtual WSAggregateTranslationScope getScope11_(string asset, string targetLocale, string tm) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // All three arguments are strings passed through unchanged. A null in any of them
                // is left for the server to handle.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope11_(tokenParameter, asset, targetLocale, tm);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of a task. This function enables you to check the
        /// scope of a task based on the current state of the task. 
        /// 
        /// For example, given an asset in which your are inserted as a translator after
        /// the MT task, This operation will check your current inserted task in relation
        /// to your imported work file. The scope will represent a third level of 
        /// pure matches; as the source and target of the import work file matches the 
        /// source and target asset_translation of your target task. 
        /// 
        /// This function also factors the contents of the import work file's exhibited changes
        /// which may or may not affect the available scope to the inserted target task.
        /// 
        /// </summary>

        public virtual WSAssetTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAssetTask task) {
            // The task's current state on the server determines the scope, as the summary
            // describes, not only the data object sent.
            return this.getScope12(task);
        }
        
        /// <summary>
        /// Used to check the scope of a task. This function enables you to check the
        /// scope of a task based on the current state of the task. 
        /// 
        /// For example, given an asset in which your are inserted as a translator after
        /// the MT task, This operation will check your current inserted task in relation
        /// to your imported work file. The scope will represent a third level of 
        /// pure matches; as the source and target of the import work file matches the 
        /// source and target asset_translation of your target task. 
        /// 
        /// This function also factors the contents of the import work file's exhibited changes
        /// which may or may not affect the available scope to the inserted target task.
        /// 
        /// </summary>

        public virtual WSAssetTranslationScope getScope12(Com.Garsavel.Webservices.Client.Asset.WSAssetTask task) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.AssetWSAssetTask par_task = ((task
                             == null)
                                ? null
                                : task.getWSAssetTaskDataTransferObject());

                // A null task is sent as null. The result describes a single asset translation,
                // not an aggregate.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope12(tokenParameter, par_task);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of a task. This function enables you to check the
        /// scope of a task based on the current state of the task. 
        /// 
        /// For example, given an asset in which your are inserted as a translator after
        /// the MT task, This operation will check your current inserted task in relation
        /// to your imported work file. The scope will represent a third level of 
        /// pure matches; as the source and target of the import work file matches the 
        /// source and target asset_translation of your target task. 
        /// 
        /// This function also factors the contents of the import work file's exhibited changes
        /// which may or may not affect the available scope to the inserted target task.
        /// 
        /// </summary>

        public virtual WSAssetTranslationScope getScope12_(int task) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // The task is identified only by an int, so this variant does not convert any data
                // object.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope12_(tokenParameter, task);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            // Scope for one asset and locale, with no translation memory or configuration. Per the
            // summary, units whose source has no text count as pure matches.
            return this.getScope2(asset, targetLocale);
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope2(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.AssetWSAsset par_asset = ((asset
                             == null)
                                ? null
                                : asset.getWSAssetDataTransferObject());

                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                // Both arguments may be null and are sent as null.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope2(tokenParameter, par_asset, par_targetLocale);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope2_(string asset, string targetLocale) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // String form of getScope2. Both values go to the server unchanged.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope2_(tokenParameter, asset, targetLocale);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
            // Adds a translation memory to the getScope2 form. A null tm is sent as null.
            return this.getScope3(asset, targetLocale, tm);
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope3(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.AssetWSAsset par_asset = ((asset
                             == null)
                                ? null
                                : asset.getWSAssetDataTransferObject());

                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.TmWSTm par_tm = ((tm
                             == null)
                                ? null
                                : tm.getWSTmDataTransferObject());

                // Arguments go in the order the service operation expects: token, asset, locale,
                // tm.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope3(tokenParameter, par_asset, par_targetLocale, par_tm);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified target locale. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope3_(string asset, string targetLocale, string tm) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope3_(tokenParameter, asset, targetLocale, tm);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// @deprecated
        /// </summary>

        public virtual WSAggregateTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            // Marked deprecated in its summary. It still calls the server's getScope4 operation.
            return this.getScope4(assets, targetLocale);
        }
        
        /// <summary>
        /// @deprecated
        /// </summary>

        public virtual WSAggregateTranslationScope getScope4(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
		Com.Garsavel.Webservices.Client.Asset.WSAsset[] arr_assets = assets;
                // assets must not be null here either. Null entries keep their positions as null.
                Com.Garsavel.Webservices.Data.AssetWSAsset[] par_assets = new Com.Garsavel.Webservices.Data.AssetWSAsset[arr_assets.Length];
                for (int i = 0; (i < par_assets.Length); i++) {
                    par_assets[i] = ((arr_assets[i] == null)
                                ? null
                                : arr_assets[i].getWSAssetDataTransferObject());
                }


                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope4(tokenParameter, par_assets, par_targetLocale);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// @deprecated
        /// </summary>

        public virtual WSAggregateTranslationScope getScope4_(string[] assets, string targetLocale) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // String form of getScope4. The assets array is sent as given, including null or
                // empty.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope4_(tokenParameter, assets, targetLocale);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// @deprecated
        /// </summary>

        public virtual WSAggregateTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
            // Marked deprecated. getScope10 takes the same arguments plus a scoping configuration.
            return this.getScope5(assets, targetLocale, tm);
        }
        
        /// <summary>
        /// @deprecated
        /// </summary>

        public virtual WSAggregateTranslationScope getScope5(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
		Com.Garsavel.Webservices.Client.Asset.WSAsset[] arr_assets = assets;
                // assets must not be null. An empty array gives an empty request array.
                Com.Garsavel.Webservices.Data.AssetWSAsset[] par_assets = new Com.Garsavel.Webservices.Data.AssetWSAsset[arr_assets.Length];
                for (int i = 0; (i < par_assets.Length); i++) {
                    par_assets[i] = ((arr_assets[i] == null)
                                ? null
                                : arr_assets[i].getWSAssetDataTransferObject());
                }


                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.TmWSTm par_tm = ((tm
                             == null)
                                ? null
                                : tm.getWSTmDataTransferObject());

                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope5(tokenParameter, par_assets, par_targetLocale, par_tm);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// @deprecated
        /// </summary>

        public virtual WSAggregateTranslationScope getScope5_(string[] assets, string targetLocale, string tm) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // String form of getScope5. Nothing is converted before the call.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope5_(tokenParameter, assets, targetLocale, tm);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation asset, WSScopingConfiguration configuration) {
            // Takes an asset translation rather than an asset, so no target locale is passed. The
            // configuration alone shapes the result.
            return this.getScope6(asset, configuration);
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope6(Com.Garsavel.Webservices.Client.Asset.WSAssetTranslation asset, WSScopingConfiguration configuration) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.AssetWSAssetTranslation par_asset = ((asset
                             == null)
                                ? null
                                : asset.getWSAssetTranslationDataTransferObject());

                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration par_configuration = ((configuration
                             == null)
                                ? null
                                : configuration.getWSScopingConfigurationDataTransferObject());

                // A null configuration is sent as null. This method does not look up the default
                // configuration itself.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope6(tokenParameter, par_asset, par_configuration);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, WSScopingConfiguration config) {
            // Asset, locale and configuration, with no translation memory. The same request with a
            // tm goes through getScope8.
            return this.getScope7(asset, targetLocale, config);
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope7(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, WSScopingConfiguration config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.AssetWSAsset par_asset = ((asset
                             == null)
                                ? null
                                : asset.getWSAssetDataTransferObject());

                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration par_config = ((config
                             == null)
                                ? null
                                : config.getWSScopingConfigurationDataTransferObject());

                // Only the configuration's data object is sent, not the wrapper.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope7(tokenParameter, par_asset, par_targetLocale, par_config);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope7_(string asset, string targetLocale, string config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // String form of getScope7. The configuration is named by a string that the server
                // resolves.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope7_(tokenParameter, asset, targetLocale, config);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm, WSScopingConfiguration config) {
            // The fullest single-asset form: asset, locale, translation memory and configuration,
            // any of which may be null.
            return this.getScope8(asset, targetLocale, tm, config);
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope8(Com.Garsavel.Webservices.Client.Asset.WSAsset asset, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, Com.Garsavel.Webservices.Client.Tm.WSTm tm, WSScopingConfiguration config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.AssetWSAsset par_asset = ((asset
                             == null)
                                ? null
                                : asset.getWSAssetDataTransferObject());

                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.TmWSTm par_tm = ((tm
                             == null)
                                ? null
                                : tm.getWSTmDataTransferObject());

                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration par_config = ((config
                             == null)
                                ? null
                                : config.getWSScopingConfigurationDataTransferObject());

                // All four converted arguments are sent in declaration order after the token.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope8(tokenParameter, par_asset, par_targetLocale, par_tm, par_config);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAssetTranslationScope getScope8_(string asset, string targetLocale, string tm, string config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // String form of getScope8. All four strings are passed through unchanged.
                Com.Garsavel.Webservices.Data.ScopingWSAssetTranslationScope result = webService.getScope8_(tokenParameter, asset, targetLocale, tm, config);
                WSAssetTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAssetTranslationScope.createWSAssetTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAggregateTranslationScope getScope(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, WSScopingConfiguration config) {
            // Despite the summary's wording, this overload takes an array of assets and returns
            // one aggregate scope.
            return this.getScope9(assets, targetLocale, config);
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAggregateTranslationScope getScope9(Com.Garsavel.Webservices.Client.Asset.WSAsset[] assets, Com.Garsavel.Webservices.Client.User.WSLocale targetLocale, WSScopingConfiguration config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
		Com.Garsavel.Webservices.Client.Asset.WSAsset[] arr_assets = assets;
                // assets must not be null. Entries are converted one for one at the same index.
                Com.Garsavel.Webservices.Data.AssetWSAsset[] par_assets = new Com.Garsavel.Webservices.Data.AssetWSAsset[arr_assets.Length];
                for (int i = 0; (i < par_assets.Length); i++) {
                    par_assets[i] = ((arr_assets[i] == null)
                                ? null
                                : arr_assets[i].getWSAssetDataTransferObject());
                }


                Com.Garsavel.Webservices.Data.UserWSLocale par_targetLocale = ((targetLocale
                             == null)
                                ? null
                                : targetLocale.getWSLocaleDataTransferObject());

                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration par_config = ((config
                             == null)
                                ? null
                                : config.getWSScopingConfigurationDataTransferObject());

                // Same as getScope10 without the translation memory.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope9(tokenParameter, par_assets, par_targetLocale, par_config);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Used to check the scope of the given asset when passed a specified configuration. Units with no text in the source
        ///      are considered to be pure match units
        /// </summary>

        public virtual WSAggregateTranslationScope getScope9_(string[] assets, string targetLocale, string config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // String form of getScope9. The assets array and strings are sent as given.
                Com.Garsavel.Webservices.Data.ScopingWSAggregateTranslationScope result = webService.getScope9_(tokenParameter, assets, targetLocale, config);
                WSAggregateTranslationScope wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSAggregateTranslationScope.createWSAggregateTranslationScope(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Retrieves the fuzzy match ranges.
        /// 
        /// </summary>

        public virtual WSScopeRange[] getScopeRanges() {
            // Returns one wrapper per range sent by the server, in the server's order.
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
		Com.Garsavel.Webservices.Data.ScopingWSScopeRange[] arr_result = webService.getScopeRanges(tokenParameter);
                // Expects the server to return an array, because its Length is read without a
                // check. An empty array from the server gives an empty result.
                WSScopeRange[] result = new WSScopeRange[arr_result.Length];
                for (int i = 0; (i < result.Length); i++) {
                    // A null entry from the server stays null at its index, so callers must check
                    // each element.
                    result[i] = ((arr_result[i] == null)
                                ? null
				: WSScopeRange.createWSScopeRange(this, arr_result[i]));

                }


                return result;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Computes scope of an asset from source to target. Returns formatted text like the pilot does.
        /// </summary>

        public virtual string getScopeReport(string asset, string targetLocale, string tm) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // The report text is returned exactly as the server formats it. It is not parsed,
                // and it may be null.
                string result = webService.getScopeReport(tokenParameter, asset, targetLocale, tm);
                return result;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Retrieves a scoping configuration by its name. If the given name is null, the
        ///              value returned will be the default scoping configuration.
        /// 
        /// </summary>

        public virtual WSScopingConfiguration getScopingConfiguration(string name) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // A null name is sent as null, which per the summary yields the default
                // configuration.
                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration result = webService.getScopingConfiguration(tokenParameter, name);
                WSScopingConfiguration wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration.createWSScopingConfiguration(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Retrieves a scoping configuration by its id.
        /// 
        /// </summary>

        public virtual WSScopingConfiguration getScopingConfiguration(int id) {
            // Lookup by numeric id goes through getScopingConfiguration2, matching the service
            // operation name.
            return this.getScopingConfiguration2(id);
        }
        
        /// <summary>
        /// Retrieves a scoping configuration by its id.
        /// 
        /// </summary>

        public virtual WSScopingConfiguration getScopingConfiguration2(int id) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // Returns null when the server returns no configuration for the id.
                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration result = webService.getScopingConfiguration2(tokenParameter, id);
                WSScopingConfiguration wsResult = null;
                wsResult = ((result == null)
                                ? null
                                : Com.Garsavel.Webservices.Client.Scoping.WSScopingConfiguration.createWSScopingConfiguration(this, result));
                return wsResult;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Lists all scoping configurations known to the server.
        /// </summary>
        public virtual WSScopingConfiguration[] getScopingConfigurations() {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
		Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration[] arr_result = webService.getScopingConfigurations(tokenParameter);
                // Expects a non-null array from the server. The result has the same length and
                // order, and null entries stay null.
                WSScopingConfiguration[] result = new WSScopingConfiguration[arr_result.Length];
                for (int i = 0; (i < result.Length); i++) {
                    result[i] = ((arr_result[i] == null)
                                ? null
				: WSScopingConfiguration.createWSScopingConfiguration(this, arr_result[i]));

                }


                return result;
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        /// <summary>
        /// Sends the configuration's data object to be made the default. A null config is sent as
        /// null.
        /// </summary>
        public virtual void setDefaultScopingConfiguration(WSScopingConfiguration config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                Com.Garsavel.Webservices.Data.ScopingWSScopingConfiguration par_config = ((config
                             == null)
                                ? null
                                : config.getWSScopingConfigurationDataTransferObject());

                // No result is returned. A failure shows up only as an exception from the service
                // call.
                webService.setDefaultScopingConfiguration(tokenParameter, par_config);
            }
            finally {
                returnWebService(services, webService);
            }
        }
        
        public virtual void setDefaultScopingConfiguration_(string config) {
            ScopingWSScopeManagerService webService;
            webService = ((ScopingWSScopeManagerService)(this.getWebService(services, url)));
            try {
                // String form: the configuration is named by a string that the server resolves.
                webService.setDefaultScopingConfiguration_(tokenParameter, config);
            }
            finally {
                returnWebService(services, webService);
            }
        }
    }
}
