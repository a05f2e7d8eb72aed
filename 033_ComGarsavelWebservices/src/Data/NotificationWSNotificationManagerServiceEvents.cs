// The completion events of NotificationWSNotificationManagerService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getAdditionalTextCompletedEventHandler(object sender, getAdditionalTextCompletedEventArgs e);

    /// <summary>
    /// Wraps the reply array of a completed call; the base constructor keeps the exception, the
    /// cancelled flag and the user state.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAdditionalTextCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these arguments;
        /// handlers only read them.
        /// </summary>
        internal getAdditionalTextCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                // Rethrows before any cast if the call failed or was cancelled, so Result can only
                // be read after a successful completion.
                this.RaiseExceptionIfNecessary();
                // Index 0 is the returned value. Casting a null to string yields null, so an
                // absent text reaches the handler as null.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getContactUserCompletedEventHandler(object sender, getContactUserCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getContactUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        /// <summary>
        /// The constructor follows the same pattern as the other argument types here and keeps the
        /// array by reference, not as a copy.
        /// </summary>
        internal getContactUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public UserWSUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The UserWSUser arrives already deserialized. The cast only checks its runtime
                // type and throws InvalidCastException on a mismatch.
                return ((UserWSUser)(this.results[0]));
            }
        }
    }

    public delegate void getFromAddressCompletedEventHandler(object sender, getFromAddressCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getFromAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getFromAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A string result, read in the same way as getAdditionalText: null passes through
                // the cast unchanged.
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void getNotificationIntervalCompletedEventHandler(object sender, getNotificationIntervalCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNotificationIntervalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNotificationIntervalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <summary>
        /// Result is a value type, unlike most results in this file.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to int means a null first element throws NullReferenceException instead
                // of giving zero.
                return ((int)(this.results[0]));
            }
        }
    }

    public delegate void getNotificationsCompletedEventHandler(object sender, getNotificationsCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public NotificationWSNotification[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is handed out as the reply held it, so it may be null; the getter
                // checks nothing beyond the cast.
                return ((NotificationWSNotification[])(this.results[0]));
            }
        }
    }

    /// <summary>
    /// This is a separate delegate and argument type from getNotifications, with the same result
    /// type. A handler must be created with the type that matches the event it attaches to.
    /// </summary>
    public delegate void getNotifications_CompletedEventHandler(object sender, getNotifications_CompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getNotifications_CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getNotifications_CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public NotificationWSNotification[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same read as getNotifications: the error check first, then the cast of index 0.
                return ((NotificationWSNotification[])(this.results[0]));
            }
        }
    }

    public delegate void getSmtpServerCompletedEventHandler(object sender, getSmtpServerCompletedEventArgs e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getSmtpServerCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getSmtpServerCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A string result read with the same error check and cast as the other string
                // getters here.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The sendNotification completions carry no result, so their handlers take the base arguments
    /// and must read Error and Cancelled to learn whether the call succeeded.
    /// </summary>
    public delegate void sendNotificationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Every numbered sendNotification variant and its underscore form has its own delegate type
    /// with an identical signature. An instance of one type can't be assigned where another is
    /// expected, though the same method can create either.
    /// </summary>
    public delegate void sendNotification2_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification3_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification4CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification4_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The fifth pair follows the same rule: two distinct types sharing one signature.
    /// </summary>
    public delegate void sendNotification5CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification5_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification6CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification6_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification7CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification7_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The eighth pair is the last sendNotification variant declared here.
    /// </summary>
    public delegate void sendNotification8CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void sendNotification8_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The setter completions also report only success, failure or cancellation, with no value to
    /// read.
    /// </summary>
    public delegate void setAdditionalTextCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setContactUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// Its own type, distinct from setContactUserCompletedEventHandler despite the same signature.
    /// </summary>
    public delegate void setContactUser_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFromAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setNotificationIntervalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The last completion type in this file; like the other setters, it carries no result.
    /// </summary>
    public delegate void setSmtpServerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
