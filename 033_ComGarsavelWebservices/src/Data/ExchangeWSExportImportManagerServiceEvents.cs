// The completion events of ExchangeWSExportImportManagerService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for a kit export; its arguments carry an ExchangeWSExportResult, the same result
    /// type every export event in this file uses.
    /// </summary>
    public delegate void exportKitCompletedEventHandler(object sender, exportKitCompletedEventArgs e);

    /// <summary>
    /// Binds the untyped return values of the export call to the base class's error, cancellation
    /// flag and caller state, which Result checks.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportKitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Filled once by the constructor and read only at index 0.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds it; the exception and cancelled flag
        /// passed here decide whether Result later throws.
        /// </summary>
        internal exportKitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the reference as given; nothing is validated until Result is read.
            this.results = results;
        }

        /// <summary>
        /// Because each export shares one result type, a handler cannot tell the exports apart from
        /// the value alone; it has the delegate type and UserState for that.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                // Throws a TargetInvocationException wrapping Error for a failed call, or an
                // InvalidOperationException for a cancelled one, before any cast is tried.
                this.RaiseExceptionIfNecessary();
                // A null element 0 gives a null result; an object of another type throws
                // InvalidCastException.
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The 2 is part of the type name; this pair is separate from exportKit's even though the
    /// result type is the same.
    /// </summary>
    public delegate void exportKit2CompletedEventHandler(object sender, exportKit2CompletedEventArgs e);

    /// <summary>
    /// Arguments for exportKit2; a separate type from exportKitCompletedEventArgs though every
    /// member matches.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportKit2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// As in every arguments class here, the constructor only stores; an invalid result does
        /// not fail until Result is read.
        /// </summary>
        internal exportKit2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check-then-cast as the exportKit getter.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the project export, which comes in four forms with and without the 2 and the
    /// underscore, each with its own arguments class.
    /// </summary>
    public delegate void exportProjectsCompletedEventHandler(object sender, exportProjectsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Project export return values, kept untyped until Result casts element 0.
        /// </summary>
        private object[] results;

        internal exportProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Second of the four project export handlers; no form can be attached where another is
    /// expected.
    /// </summary>
    public delegate void exportProjects2CompletedEventHandler(object sender, exportProjects2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportProjects2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportProjects2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result for exportProjects2; reading it twice rechecks and recasts each time, with no
        /// caching.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore form of the 2 variant; its arguments class below is a separate type with
    /// identical members.
    /// </summary>
    public delegate void exportProjects2_CompletedEventHandler(object sender, exportProjects2_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportProjects2_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportProjects2_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore form of the first project export handler.
    /// </summary>
    public delegate void exportProjects_CompletedEventHandler(object sender, exportProjects_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportProjects_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportProjects_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Shared export result again; after a cancelled call this throws even if element 0 holds a
        /// value.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the task export; like the others, success is only proven when Result returns
    /// without throwing.
    /// </summary>
    public delegate void exportTasksCompletedEventHandler(object sender, exportTasksCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Only index 0 is read; an empty array would make Result throw IndexOutOfRangeException
        /// after the checks pass.
        /// </summary>
        private object[] results;

        internal exportTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore form of the task export handler, with its own arguments type.
    /// </summary>
    public delegate void exportTasks_CompletedEventHandler(object sender, exportTasks_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTasks_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportTasks_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Throws on failure or cancellation, otherwise casts element 0 to the shared export
        /// result.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the TD export, followed by handlers for exporting TD entries in two forms.
    /// </summary>
    public delegate void exportTDCompletedEventHandler(object sender, exportTDCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportTDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// TD export result; a handler should check Error before reading it, since the getter does
        /// not return null on failure.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Entry-level TD export handler; its arguments class matches the other export ones member for
    /// member.
    /// </summary>
    public delegate void exportTDEntriesCompletedEventHandler(object sender, exportTDEntriesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTDEntriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportTDEntriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// TD entries result, with the same failure and null behaviour as the TD export getter.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore form of the TD entries handler.
    /// </summary>
    public delegate void exportTDEntries_CompletedEventHandler(object sender, exportTDEntries_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTDEntries_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportTDEntries_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the TM export; as with TD, separate handler pairs follow for TM entries.
    /// </summary>
    public delegate void exportTMCompletedEventHandler(object sender, exportTMCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportTMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// TM export result, read through the same check as the TD one.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Entry-level TM export handler.
    /// </summary>
    public delegate void exportTMEntriesCompletedEventHandler(object sender, exportTMEntriesCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTMEntriesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportTMEntriesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// TM entries result; with Cancelled set this throws InvalidOperationException.
        /// </summary>
        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Underscore form of the TM entries handler; the underscore forms stop here and the import
    /// handlers below have none.
    /// </summary>
    public delegate void exportTMEntries_CompletedEventHandler(object sender, exportTMEntries_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class exportTMEntries_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal exportTMEntries_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ExchangeWSExportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSExportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Import handlers start here and carry ExchangeWSImportResult instead of the export result;
    /// each has a plain and a 2 form.
    /// </summary>
    public delegate void importKitCompletedEventHandler(object sender, importKitCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class importKitCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        /// <summary>
        /// Untyped return values of the import call, read only at index 0.
        /// </summary>
        private object[] results;

        internal importKitCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Like the export getters, failure or cancellation throws here, so a handler reading
        /// Result unguarded must expect an exception.
        /// </summary>
        public ExchangeWSImportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Null gives a null import result; an export result or any other type throws
                // InvalidCastException.
                return ((ExchangeWSImportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// 2 form of the kit import, a distinct delegate and arguments type with the same result type.
    /// </summary>
    public delegate void importKit2CompletedEventHandler(object sender, importKit2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class importKit2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal importKit2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same import result type as importKit, so handlers for both can share code that takes an
        /// ExchangeWSImportResult.
        /// </summary>
        public ExchangeWSImportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSImportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the TD import.
    /// </summary>
    public delegate void importTDCompletedEventHandler(object sender, importTDCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class importTDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal importTDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// TD import result; a null is returned as is, but only after the error and cancellation
        /// checks pass.
        /// </summary>
        public ExchangeWSImportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSImportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// 2 form of the TD import.
    /// </summary>
    public delegate void importTD2CompletedEventHandler(object sender, importTD2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class importTD2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal importTD2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public ExchangeWSImportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSImportResult)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Handler for the TM import; the TM2 form below is the last event in the file.
    /// </summary>
    public delegate void importTMCompletedEventHandler(object sender, importTMCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class importTMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal importTMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// TM import result, behaving like every other getter on failure, cancellation and null.
        /// </summary>
        public ExchangeWSImportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSImportResult)(this.results[0]));
            }
        }
    }

    public delegate void importTM2CompletedEventHandler(object sender, importTM2CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class importTM2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// Stores the results for the last event; construction does not look inside the array.
        /// </summary>
        internal importTM2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Same check and cast as every other getter here; no getter converts or defaults a missing
        /// value.
        /// </summary>
        public ExchangeWSImportResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ExchangeWSImportResult)(this.results[0]));
            }
        }
    }

}
