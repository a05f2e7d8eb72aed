namespace Com.Garsavel.Webservices.Data {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NotificationWSNotificationManagerService", Namespace="http://webservices.garsavel.com/")]
    public class NotificationWSNotificationManagerService : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        private System.Threading.SendOrPostCallback getAdditionalTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContactUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFromAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotificationIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotifications_OperationCompleted;
        
        private System.Threading.SendOrPostCallback getSmtpServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification2OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification2_OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification3OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification3_OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification4OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification4_OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification5OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification5_OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification6OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification6_OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification7OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification7_OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification8OperationCompleted;
        
        private System.Threading.SendOrPostCallback sendNotification8_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setAdditionalTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback setContactUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback setContactUser_OperationCompleted;
        
        private System.Threading.SendOrPostCallback setFromAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNotificationIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSmtpServerOperationCompleted;

        public NotificationWSNotificationManagerService() {
            this.Url = "http://localhost:8080/ws/services/NotificationWSNotificationManager";
        }

        public event getAdditionalTextCompletedEventHandler getAdditionalTextCompleted;

        public event getContactUserCompletedEventHandler getContactUserCompleted;

        public event getFromAddressCompletedEventHandler getFromAddressCompleted;

        public event getNotificationIntervalCompletedEventHandler getNotificationIntervalCompleted;

        public event getNotificationsCompletedEventHandler getNotificationsCompleted;

        public event getNotifications_CompletedEventHandler getNotifications_Completed;

        public event getSmtpServerCompletedEventHandler getSmtpServerCompleted;

        public event sendNotificationCompletedEventHandler sendNotificationCompleted;

        public event sendNotification2CompletedEventHandler sendNotification2Completed;

        public event sendNotification2_CompletedEventHandler sendNotification2_Completed;

        public event sendNotification3CompletedEventHandler sendNotification3Completed;

        public event sendNotification3_CompletedEventHandler sendNotification3_Completed;

        public event sendNotification4CompletedEventHandler sendNotification4Completed;

        public event sendNotification4_CompletedEventHandler sendNotification4_Completed;

        public event sendNotification5CompletedEventHandler sendNotification5Completed;

        public event sendNotification5_CompletedEventHandler sendNotification5_Completed;

        public event sendNotification6CompletedEventHandler sendNotification6Completed;

        public event sendNotification6_CompletedEventHandler sendNotification6_Completed;

        public event sendNotification7CompletedEventHandler sendNotification7Completed;

        public event sendNotification7_CompletedEventHandler sendNotification7_Completed;

        public event sendNotification8CompletedEventHandler sendNotification8Completed;

        public event sendNotification8_CompletedEventHandler sendNotification8_Completed;

        public event setAdditionalTextCompletedEventHandler setAdditionalTextCompleted;

        public event setContactUserCompletedEventHandler setContactUserCompleted;

        public event setContactUser_CompletedEventHandler setContactUser_Completed;

        public event setFromAddressCompletedEventHandler setFromAddressCompleted;

        public event setNotificationIntervalCompletedEventHandler setNotificationIntervalCompleted;

        public event setSmtpServerCompletedEventHandler setSmtpServerCompleted;

        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getAdditionalText(string token) {
            object[] results = this.Invoke("getAdditionalText", new object[] {
                        token});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetAdditionalText(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAdditionalText", new object[] {
                        token}, callback, asyncState);
        }
        
        public string EndgetAdditionalText(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAdditionalTextAsync(string token) {
            this.getAdditionalTextAsync(token, null);
        }
        
        public void getAdditionalTextAsync(string token, object userState) {
            if ((this.getAdditionalTextOperationCompleted == null)) {
                this.getAdditionalTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAdditionalTextOperationCompleted);
            }
            this.InvokeAsync("getAdditionalText", new object[] {
                        token}, this.getAdditionalTextOperationCompleted, userState);
        }
        
        private void OngetAdditionalTextOperationCompleted(object arg) {
            if ((this.getAdditionalTextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAdditionalTextCompleted(this, new getAdditionalTextCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public UserWSUser getContactUser(string token) {
            object[] results = this.Invoke("getContactUser", new object[] {
                        token});
            return ((UserWSUser)(results[0]));
        }
        
        public System.IAsyncResult BegingetContactUser(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getContactUser", new object[] {
                        token}, callback, asyncState);
        }
        
        public UserWSUser EndgetContactUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserWSUser)(results[0]));
        }
        
        public void getContactUserAsync(string token) {
            this.getContactUserAsync(token, null);
        }
        
        public void getContactUserAsync(string token, object userState) {
            if ((this.getContactUserOperationCompleted == null)) {
                this.getContactUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContactUserOperationCompleted);
            }
            this.InvokeAsync("getContactUser", new object[] {
                        token}, this.getContactUserOperationCompleted, userState);
        }
        
        private void OngetContactUserOperationCompleted(object arg) {
            if ((this.getContactUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContactUserCompleted(this, new getContactUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getFromAddress(string token) {
            object[] results = this.Invoke("getFromAddress", new object[] {
                        token});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetFromAddress(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFromAddress", new object[] {
                        token}, callback, asyncState);
        }
        
        public string EndgetFromAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getFromAddressAsync(string token) {
            this.getFromAddressAsync(token, null);
        }
        
        public void getFromAddressAsync(string token, object userState) {
            if ((this.getFromAddressOperationCompleted == null)) {
                this.getFromAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFromAddressOperationCompleted);
            }
            this.InvokeAsync("getFromAddress", new object[] {
                        token}, this.getFromAddressOperationCompleted, userState);
        }
        
        private void OngetFromAddressOperationCompleted(object arg) {
            if ((this.getFromAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFromAddressCompleted(this, new getFromAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public int getNotificationInterval(string token) {
            object[] results = this.Invoke("getNotificationInterval", new object[] {
                        token});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BegingetNotificationInterval(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNotificationInterval", new object[] {
                        token}, callback, asyncState);
        }
        
        public int EndgetNotificationInterval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void getNotificationIntervalAsync(string token) {
            this.getNotificationIntervalAsync(token, null);
        }
        
        public void getNotificationIntervalAsync(string token, object userState) {
            if ((this.getNotificationIntervalOperationCompleted == null)) {
                this.getNotificationIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNotificationIntervalOperationCompleted);
            }
            this.InvokeAsync("getNotificationInterval", new object[] {
                        token}, this.getNotificationIntervalOperationCompleted, userState);
        }
        
        private void OngetNotificationIntervalOperationCompleted(object arg) {
            if ((this.getNotificationIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNotificationIntervalCompleted(this, new getNotificationIntervalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public NotificationWSNotification[] getNotifications(string token, UserWSUser user) {
            object[] results = this.Invoke("getNotifications", new object[] {
                        token,
                        user});
            return ((NotificationWSNotification[])(results[0]));
        }
        
        public System.IAsyncResult BegingetNotifications(string token, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNotifications", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        public NotificationWSNotification[] EndgetNotifications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotificationWSNotification[])(results[0]));
        }
        
        public void getNotificationsAsync(string token, UserWSUser user) {
            this.getNotificationsAsync(token, user, null);
        }
        
        public void getNotificationsAsync(string token, UserWSUser user, object userState) {
            if ((this.getNotificationsOperationCompleted == null)) {
                this.getNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNotificationsOperationCompleted);
            }
            this.InvokeAsync("getNotifications", new object[] {
                        token,
                        user}, this.getNotificationsOperationCompleted, userState);
        }
        
        private void OngetNotificationsOperationCompleted(object arg) {
            if ((this.getNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNotificationsCompleted(this, new getNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public NotificationWSNotification[] getNotifications_(string token, string user) {
            object[] results = this.Invoke("getNotifications_", new object[] {
                        token,
                        user});
            return ((NotificationWSNotification[])(results[0]));
        }
        
        public System.IAsyncResult BegingetNotifications_(string token, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getNotifications_", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        public NotificationWSNotification[] EndgetNotifications_(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((NotificationWSNotification[])(results[0]));
        }
        
        public void getNotifications_Async(string token, string user) {
            this.getNotifications_Async(token, user, null);
        }
        
        public void getNotifications_Async(string token, string user, object userState) {
            if ((this.getNotifications_OperationCompleted == null)) {
                this.getNotifications_OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNotifications_OperationCompleted);
            }
            this.InvokeAsync("getNotifications_", new object[] {
                        token,
                        user}, this.getNotifications_OperationCompleted, userState);
        }
        
        private void OngetNotifications_OperationCompleted(object arg) {
            if ((this.getNotifications_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNotifications_Completed(this, new getNotifications_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        [return: System.Xml.Serialization.SoapElementAttribute("result")]
        public string getSmtpServer(string token) {
            object[] results = this.Invoke("getSmtpServer", new object[] {
                        token});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetSmtpServer(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSmtpServer", new object[] {
                        token}, callback, asyncState);
        }
        
        public string EndgetSmtpServer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getSmtpServerAsync(string token) {
            this.getSmtpServerAsync(token, null);
        }
        
        public void getSmtpServerAsync(string token, object userState) {
            if ((this.getSmtpServerOperationCompleted == null)) {
                this.getSmtpServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSmtpServerOperationCompleted);
            }
            this.InvokeAsync("getSmtpServer", new object[] {
                        token}, this.getSmtpServerOperationCompleted, userState);
        }
        
        private void OngetSmtpServerOperationCompleted(object arg) {
            if ((this.getSmtpServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSmtpServerCompleted(this, new getSmtpServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification(string token, string recipients, string subject, string body) {
            this.Invoke("sendNotification", new object[] {
                        token,
                        recipients,
                        subject,
                        body});
        }
        
        public System.IAsyncResult BeginsendNotification(string token, string recipients, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification", new object[] {
                        token,
                        recipients,
                        subject,
                        body}, callback, asyncState);
        }
        
        public void EndsendNotification(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotificationAsync(string token, string recipients, string subject, string body) {
            this.sendNotificationAsync(token, recipients, subject, body, null);
        }
        
        public void sendNotificationAsync(string token, string recipients, string subject, string body, object userState) {
            if ((this.sendNotificationOperationCompleted == null)) {
                this.sendNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotificationOperationCompleted);
            }
            this.InvokeAsync("sendNotification", new object[] {
                        token,
                        recipients,
                        subject,
                        body}, this.sendNotificationOperationCompleted, userState);
        }
        
        private void OnsendNotificationOperationCompleted(object arg) {
            if ((this.sendNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification2(string token, UserWSUser[] recipients, string subject, string body) {
            this.Invoke("sendNotification2", new object[] {
                        token,
                        recipients,
                        subject,
                        body});
        }
        
        public System.IAsyncResult BeginsendNotification2(string token, UserWSUser[] recipients, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification2", new object[] {
                        token,
                        recipients,
                        subject,
                        body}, callback, asyncState);
        }
        
        public void EndsendNotification2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification2Async(string token, UserWSUser[] recipients, string subject, string body) {
            this.sendNotification2Async(token, recipients, subject, body, null);
        }
        
        public void sendNotification2Async(string token, UserWSUser[] recipients, string subject, string body, object userState) {
            if ((this.sendNotification2OperationCompleted == null)) {
                this.sendNotification2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification2OperationCompleted);
            }
            this.InvokeAsync("sendNotification2", new object[] {
                        token,
                        recipients,
                        subject,
                        body}, this.sendNotification2OperationCompleted, userState);
        }
        
        private void OnsendNotification2OperationCompleted(object arg) {
            if ((this.sendNotification2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification2_(string token, string[] recipients, string subject, string body) {
            this.Invoke("sendNotification2_", new object[] {
                        token,
                        recipients,
                        subject,
                        body});
        }
        
        public System.IAsyncResult BeginsendNotification2_(string token, string[] recipients, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification2_", new object[] {
                        token,
                        recipients,
                        subject,
                        body}, callback, asyncState);
        }
        
        public void EndsendNotification2_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification2_Async(string token, string[] recipients, string subject, string body) {
            this.sendNotification2_Async(token, recipients, subject, body, null);
        }
        
        public void sendNotification2_Async(string token, string[] recipients, string subject, string body, object userState) {
            if ((this.sendNotification2_OperationCompleted == null)) {
                this.sendNotification2_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification2_OperationCompleted);
            }
            this.InvokeAsync("sendNotification2_", new object[] {
                        token,
                        recipients,
                        subject,
                        body}, this.sendNotification2_OperationCompleted, userState);
        }
        
        private void OnsendNotification2_OperationCompleted(object arg) {
            if ((this.sendNotification2_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification2_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification3(string token, UserWSUser sender, string recipients, string subject, string body) {
            this.Invoke("sendNotification3", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body});
        }
        
        public System.IAsyncResult BeginsendNotification3(string token, UserWSUser sender, string recipients, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification3", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, callback, asyncState);
        }
        
        public void EndsendNotification3(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification3Async(string token, UserWSUser sender, string recipients, string subject, string body) {
            this.sendNotification3Async(token, sender, recipients, subject, body, null);
        }
        
        public void sendNotification3Async(string token, UserWSUser sender, string recipients, string subject, string body, object userState) {
            if ((this.sendNotification3OperationCompleted == null)) {
                this.sendNotification3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification3OperationCompleted);
            }
            this.InvokeAsync("sendNotification3", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, this.sendNotification3OperationCompleted, userState);
        }
        
        private void OnsendNotification3OperationCompleted(object arg) {
            if ((this.sendNotification3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification3_(string token, string sender, string recipients, string subject, string body) {
            this.Invoke("sendNotification3_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body});
        }
        
        public System.IAsyncResult BeginsendNotification3_(string token, string sender, string recipients, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification3_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, callback, asyncState);
        }
        
        public void EndsendNotification3_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification3_Async(string token, string sender, string recipients, string subject, string body) {
            this.sendNotification3_Async(token, sender, recipients, subject, body, null);
        }
        
        public void sendNotification3_Async(string token, string sender, string recipients, string subject, string body, object userState) {
            if ((this.sendNotification3_OperationCompleted == null)) {
                this.sendNotification3_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification3_OperationCompleted);
            }
            this.InvokeAsync("sendNotification3_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, this.sendNotification3_OperationCompleted, userState);
        }
        
        private void OnsendNotification3_OperationCompleted(object arg) {
            if ((this.sendNotification3_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification3_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification4(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body) {
            this.Invoke("sendNotification4", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body});
        }
        
        public System.IAsyncResult BeginsendNotification4(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification4", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, callback, asyncState);
        }
        
        public void EndsendNotification4(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification4Async(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body) {
            this.sendNotification4Async(token, sender, recipients, subject, body, null);
        }
        
        public void sendNotification4Async(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body, object userState) {
            if ((this.sendNotification4OperationCompleted == null)) {
                this.sendNotification4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification4OperationCompleted);
            }
            this.InvokeAsync("sendNotification4", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, this.sendNotification4OperationCompleted, userState);
        }
        
        private void OnsendNotification4OperationCompleted(object arg) {
            if ((this.sendNotification4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification4Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification4_(string token, string sender, string[] recipients, string subject, string body) {
            this.Invoke("sendNotification4_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body});
        }
        
        public System.IAsyncResult BeginsendNotification4_(string token, string sender, string[] recipients, string subject, string body, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification4_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, callback, asyncState);
        }
        
        public void EndsendNotification4_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification4_Async(string token, string sender, string[] recipients, string subject, string body) {
            this.sendNotification4_Async(token, sender, recipients, subject, body, null);
        }
        
        public void sendNotification4_Async(string token, string sender, string[] recipients, string subject, string body, object userState) {
            if ((this.sendNotification4_OperationCompleted == null)) {
                this.sendNotification4_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification4_OperationCompleted);
            }
            this.InvokeAsync("sendNotification4_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body}, this.sendNotification4_OperationCompleted, userState);
        }
        
        private void OnsendNotification4_OperationCompleted(object arg) {
            if ((this.sendNotification4_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification4_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification5(string token, string recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification5", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification5(string token, string recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification5", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification5(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification5Async(string token, string recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification5Async(token, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification5Async(string token, string recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification5OperationCompleted == null)) {
                this.sendNotification5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification5OperationCompleted);
            }
            this.InvokeAsync("sendNotification5", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification5OperationCompleted, userState);
        }
        
        private void OnsendNotification5OperationCompleted(object arg) {
            if ((this.sendNotification5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification5Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification5_(string token, string recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification5_", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification5_(string token, string recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification5_", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification5_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification5_Async(string token, string recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification5_Async(token, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification5_Async(string token, string recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification5_OperationCompleted == null)) {
                this.sendNotification5_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification5_OperationCompleted);
            }
            this.InvokeAsync("sendNotification5_", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification5_OperationCompleted, userState);
        }
        
        private void OnsendNotification5_OperationCompleted(object arg) {
            if ((this.sendNotification5_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification5_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification6(string token, UserWSUser[] recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification6", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification6(string token, UserWSUser[] recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification6", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification6(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification6Async(string token, UserWSUser[] recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification6Async(token, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification6Async(string token, UserWSUser[] recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification6OperationCompleted == null)) {
                this.sendNotification6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification6OperationCompleted);
            }
            this.InvokeAsync("sendNotification6", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification6OperationCompleted, userState);
        }
        
        private void OnsendNotification6OperationCompleted(object arg) {
            if ((this.sendNotification6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification6Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification6_(string token, string[] recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification6_", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification6_(string token, string[] recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification6_", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification6_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification6_Async(string token, string[] recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification6_Async(token, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification6_Async(string token, string[] recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification6_OperationCompleted == null)) {
                this.sendNotification6_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification6_OperationCompleted);
            }
            this.InvokeAsync("sendNotification6_", new object[] {
                        token,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification6_OperationCompleted, userState);
        }
        
        private void OnsendNotification6_OperationCompleted(object arg) {
            if ((this.sendNotification6_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification6_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification7(string token, UserWSUser sender, string recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification7", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification7(string token, UserWSUser sender, string recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification7", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification7(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification7Async(string token, UserWSUser sender, string recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification7Async(token, sender, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification7Async(string token, UserWSUser sender, string recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification7OperationCompleted == null)) {
                this.sendNotification7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification7OperationCompleted);
            }
            this.InvokeAsync("sendNotification7", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification7OperationCompleted, userState);
        }
        
        private void OnsendNotification7OperationCompleted(object arg) {
            if ((this.sendNotification7Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification7Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification7_(string token, string sender, string recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification7_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification7_(string token, string sender, string recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification7_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification7_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification7_Async(string token, string sender, string recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification7_Async(token, sender, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification7_Async(string token, string sender, string recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification7_OperationCompleted == null)) {
                this.sendNotification7_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification7_OperationCompleted);
            }
            this.InvokeAsync("sendNotification7_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification7_OperationCompleted, userState);
        }
        
        private void OnsendNotification7_OperationCompleted(object arg) {
            if ((this.sendNotification7_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification7_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification8(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification8", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification8(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification8", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification8(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification8Async(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification8Async(token, sender, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification8Async(string token, UserWSUser sender, UserWSUser[] recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification8OperationCompleted == null)) {
                this.sendNotification8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification8OperationCompleted);
            }
            this.InvokeAsync("sendNotification8", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification8OperationCompleted, userState);
        }
        
        private void OnsendNotification8OperationCompleted(object arg) {
            if ((this.sendNotification8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification8Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void sendNotification8_(string token, string sender, string[] recipients, string subject, string body, string[] attachedFile) {
            this.Invoke("sendNotification8_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile});
        }
        
        public System.IAsyncResult BeginsendNotification8_(string token, string sender, string[] recipients, string subject, string body, string[] attachedFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendNotification8_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, callback, asyncState);
        }
        
        public void EndsendNotification8_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void sendNotification8_Async(string token, string sender, string[] recipients, string subject, string body, string[] attachedFile) {
            this.sendNotification8_Async(token, sender, recipients, subject, body, attachedFile, null);
        }
        
        public void sendNotification8_Async(string token, string sender, string[] recipients, string subject, string body, string[] attachedFile, object userState) {
            if ((this.sendNotification8_OperationCompleted == null)) {
                this.sendNotification8_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendNotification8_OperationCompleted);
            }
            this.InvokeAsync("sendNotification8_", new object[] {
                        token,
                        sender,
                        recipients,
                        subject,
                        body,
                        attachedFile}, this.sendNotification8_OperationCompleted, userState);
        }
        
        private void OnsendNotification8_OperationCompleted(object arg) {
            if ((this.sendNotification8_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendNotification8_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void setAdditionalText(string token, string text) {
            this.Invoke("setAdditionalText", new object[] {
                        token,
                        text});
        }
        
        public System.IAsyncResult BeginsetAdditionalText(string token, string text, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAdditionalText", new object[] {
                        token,
                        text}, callback, asyncState);
        }
        
        public void EndsetAdditionalText(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setAdditionalTextAsync(string token, string text) {
            this.setAdditionalTextAsync(token, text, null);
        }
        
        public void setAdditionalTextAsync(string token, string text, object userState) {
            if ((this.setAdditionalTextOperationCompleted == null)) {
                this.setAdditionalTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAdditionalTextOperationCompleted);
            }
            this.InvokeAsync("setAdditionalText", new object[] {
                        token,
                        text}, this.setAdditionalTextOperationCompleted, userState);
        }
        
        private void OnsetAdditionalTextOperationCompleted(object arg) {
            if ((this.setAdditionalTextCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAdditionalTextCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void setContactUser(string token, UserWSUser user) {
            this.Invoke("setContactUser", new object[] {
                        token,
                        user});
        }
        
        public System.IAsyncResult BeginsetContactUser(string token, UserWSUser user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setContactUser", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        public void EndsetContactUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setContactUserAsync(string token, UserWSUser user) {
            this.setContactUserAsync(token, user, null);
        }
        
        public void setContactUserAsync(string token, UserWSUser user, object userState) {
            if ((this.setContactUserOperationCompleted == null)) {
                this.setContactUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetContactUserOperationCompleted);
            }
            this.InvokeAsync("setContactUser", new object[] {
                        token,
                        user}, this.setContactUserOperationCompleted, userState);
        }
        
        private void OnsetContactUserOperationCompleted(object arg) {
            if ((this.setContactUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setContactUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void setContactUser_(string token, string user) {
            this.Invoke("setContactUser_", new object[] {
                        token,
                        user});
        }
        
        public System.IAsyncResult BeginsetContactUser_(string token, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setContactUser_", new object[] {
                        token,
                        user}, callback, asyncState);
        }
        
        public void EndsetContactUser_(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setContactUser_Async(string token, string user) {
            this.setContactUser_Async(token, user, null);
        }
        
        public void setContactUser_Async(string token, string user, object userState) {
            if ((this.setContactUser_OperationCompleted == null)) {
                this.setContactUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetContactUser_OperationCompleted);
            }
            this.InvokeAsync("setContactUser_", new object[] {
                        token,
                        user}, this.setContactUser_OperationCompleted, userState);
        }
        
        private void OnsetContactUser_OperationCompleted(object arg) {
            if ((this.setContactUser_Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setContactUser_Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void setFromAddress(string token, string address) {
            this.Invoke("setFromAddress", new object[] {
                        token,
                        address});
        }
        
        public System.IAsyncResult BeginsetFromAddress(string token, string address, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFromAddress", new object[] {
                        token,
                        address}, callback, asyncState);
        }
        
        public void EndsetFromAddress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setFromAddressAsync(string token, string address) {
            this.setFromAddressAsync(token, address, null);
        }
        
        public void setFromAddressAsync(string token, string address, object userState) {
            if ((this.setFromAddressOperationCompleted == null)) {
                this.setFromAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFromAddressOperationCompleted);
            }
            this.InvokeAsync("setFromAddress", new object[] {
                        token,
                        address}, this.setFromAddressOperationCompleted, userState);
        }
        
        private void OnsetFromAddressOperationCompleted(object arg) {
            if ((this.setFromAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFromAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void setNotificationInterval(string token, int interval) {
            this.Invoke("setNotificationInterval", new object[] {
                        token,
                        interval});
        }
        
        public System.IAsyncResult BeginsetNotificationInterval(string token, int interval, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setNotificationInterval", new object[] {
                        token,
                        interval}, callback, asyncState);
        }
        
        public void EndsetNotificationInterval(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setNotificationIntervalAsync(string token, int interval) {
            this.setNotificationIntervalAsync(token, interval, null);
        }
        
        public void setNotificationIntervalAsync(string token, int interval, object userState) {
            if ((this.setNotificationIntervalOperationCompleted == null)) {
                this.setNotificationIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetNotificationIntervalOperationCompleted);
            }
            this.InvokeAsync("setNotificationInterval", new object[] {
                        token,
                        interval}, this.setNotificationIntervalOperationCompleted, userState);
        }
        
        private void OnsetNotificationIntervalOperationCompleted(object arg) {
            if ((this.setNotificationIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setNotificationIntervalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.NotificationWSNotificationManager" +
            "")]
        public void setSmtpServer(string token, string server) {
            this.Invoke("setSmtpServer", new object[] {
                        token,
                        server});
        }
        
        public System.IAsyncResult BeginsetSmtpServer(string token, string server, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setSmtpServer", new object[] {
                        token,
                        server}, callback, asyncState);
        }
        
        public void EndsetSmtpServer(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void setSmtpServerAsync(string token, string server) {
            this.setSmtpServerAsync(token, server, null);
        }
        
        public void setSmtpServerAsync(string token, string server, object userState) {
            if ((this.setSmtpServerOperationCompleted == null)) {
                this.setSmtpServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSmtpServerOperationCompleted);
            }
            this.InvokeAsync("setSmtpServer", new object[] {
                        token,
                        server}, this.setSmtpServerOperationCompleted, userState);
        }
        
        private void OnsetSmtpServerOperationCompleted(object arg) {
            if ((this.setSmtpServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSmtpServerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
