// The completion events of TmWSTmEntryService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Handler for a string attribute; getAttributeCompletedEventArgs14 follows the same pattern as
    /// the term-task version but is a distinct type, so the two handlers are not interchangeable.
    /// </summary>
    public delegate void getAttributeCompletedEventHandler14(object sender, getAttributeCompletedEventArgs14 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs14 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs14(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reached only after RaiseExceptionIfNecessary has passed, so the string comes
                // from a completed call; a null element yields null.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// getHistoryCompletedEventHandler1 and getHistory_CompletedEventHandler carry the same
    /// TmWSTmHistory[] result yet are separate delegate and argument types, so a handler written
    /// for one needs a wrapper to serve the other.
    /// </summary>
    public delegate void getHistoryCompletedEventHandler1(object sender, getHistoryCompletedEventArgs1 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistoryCompletedEventArgs1 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistoryCompletedEventArgs1(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHistory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The history array is returned as stored, not copied; an empty array and a null
                // element both pass through as they are.
                return ((TmWSTmHistory[])(this.results[0]));
            }
        }
    }

    public delegate void getHistory_CompletedEventHandler(object sender, getHistory_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getHistory_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getHistory_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TmWSTmHistory[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast as in getHistoryCompletedEventArgs1; a reply element of another array
                // type throws InvalidCastException here.
                return ((TmWSTmHistory[])(this.results[0]));
            }
        }
    }

    public delegate void isLockedCompletedEventHandler(object sender, isLockedCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isLockedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isLockedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed bool is unboxed, so a null element throws NullReferenceException rather
                // than reading as false, and an absent answer never passes as unlocked.
                return ((bool)(this.results[0]));
            }
        }
    }

    public delegate void isLocked_CompletedEventHandler(object sender, isLocked_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class isLocked_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal isLocked_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same logic as isLockedCompletedEventArgs with only the type differing, so a
                // change to one has to be made in the other to keep them alike.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The remaining calls return nothing. Their delegates take the base AsyncCompletedEventArgs,
    /// so a handler must check e.Error and e.Cancelled itself, since no Result getter throws for
    /// it.
    /// </summary>
    public delegate void replaceWithCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Underscored names stand beside plain ones here as with getHistory and isLocked; each pair is
    /// two separate delegate types.
    /// </summary>
    public delegate void replaceWith_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void restoreCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void restore_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setAttributeCompletedEventHandler14(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setContentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setContent_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// setAttribute and setFileAttribute share the 14 suffix with getAttribute above; of the three,
    /// only getAttribute returns a value.
    /// </summary>
    public delegate void setFileAttributeCompletedEventHandler14(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler28(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
