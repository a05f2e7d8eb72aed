namespace Com.Garsavel.Webservices.Data {
    [System.Web.Services.WebServiceBindingAttribute(Name="UserWSLocaleService", Namespace="http://webservices.garsavel.com/")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class UserWSLocaleService : Microsoft.Web.Services2.WebServicesClientProtocol {
    
    private System.Threading.SendOrPostCallback addUserOperationCompleted;
    
    private System.Threading.SendOrPostCallback addUser_OperationCompleted;

    private System.Threading.SendOrPostCallback removeUserOperationCompleted;
    
    private System.Threading.SendOrPostCallback removeUser_OperationCompleted;
    
    private System.Threading.SendOrPostCallback updateOperationCompleted;

    public UserWSLocaleService() {
        this.Url = "http://localhost:8080/ws/services/UserWSLocale";
    }
    
    /// <remarks/>
    public event addUserCompletedEventHandler2 addUserCompleted;

    /// <remarks/>
    public event addUser_CompletedEventHandler addUser_Completed;

    /// <remarks/>
    public event removeUserCompletedEventHandler2 removeUserCompleted;

    /// <remarks/>
    public event removeUser_CompletedEventHandler removeUser_Completed;

    /// <remarks/>
    public event updateCompletedEventHandler20 updateCompleted;

    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public UserWSGroup addUser(string token, UserWSLocale wSLocale, UserWSUser user) {
        object[] results = this.Invoke("addUser", new object[] {
                    token,
                    wSLocale,
                    user});
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginaddUser(string token, UserWSLocale wSLocale, UserWSUser user, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("addUser", new object[] {
                    token,
                    wSLocale,
                    user}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserWSGroup EndaddUser(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public void addUserAsync(string token, UserWSLocale wSLocale, UserWSUser user) {
        this.addUserAsync(token, wSLocale, user, null);
    }
    
    /// <remarks/>
    public void addUserAsync(string token, UserWSLocale wSLocale, UserWSUser user, object userState) {
        if ((this.addUserOperationCompleted == null)) {
            this.addUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUserOperationCompleted);
        }
        this.InvokeAsync("addUser", new object[] {
                    token,
                    wSLocale,
                    user}, this.addUserOperationCompleted, userState);
    }
    
    private void OnaddUserOperationCompleted(object arg) {
        if ((this.addUserCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.addUserCompleted(this, new addUserCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public UserWSGroup addUser_(string token, string wSGroup, string user) {
        object[] results = this.Invoke("addUser_", new object[] {
                    token,
                    wSGroup,
                    user});
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginaddUser_(string token, string wSGroup, string user, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("addUser_", new object[] {
                    token,
                    wSGroup,
                    user}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserWSGroup EndaddUser_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public void addUser_Async(string token, string wSGroup, string user) {
        this.addUser_Async(token, wSGroup, user, null);
    }
    
    /// <remarks/>
    public void addUser_Async(string token, string wSGroup, string user, object userState) {
        if ((this.addUser_OperationCompleted == null)) {
            this.addUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddUser_OperationCompleted);
        }
        this.InvokeAsync("addUser_", new object[] {
                    token,
                    wSGroup,
                    user}, this.addUser_OperationCompleted, userState);
    }
    
    private void OnaddUser_OperationCompleted(object arg) {
        if ((this.addUser_Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.addUser_Completed(this, new addUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public UserWSGroup removeUser(string token, UserWSLocale wSLocale, UserWSUser user) {
        object[] results = this.Invoke("removeUser", new object[] {
                    token,
                    wSLocale,
                    user});
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginremoveUser(string token, UserWSLocale wSLocale, UserWSUser user, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("removeUser", new object[] {
                    token,
                    wSLocale,
                    user}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserWSGroup EndremoveUser(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public void removeUserAsync(string token, UserWSLocale wSLocale, UserWSUser user) {
        this.removeUserAsync(token, wSLocale, user, null);
    }
    
    /// <remarks/>
    public void removeUserAsync(string token, UserWSLocale wSLocale, UserWSUser user, object userState) {
        if ((this.removeUserOperationCompleted == null)) {
            this.removeUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUserOperationCompleted);
        }
        this.InvokeAsync("removeUser", new object[] {
                    token,
                    wSLocale,
                    user}, this.removeUserOperationCompleted, userState);
    }
    
    private void OnremoveUserOperationCompleted(object arg) {
        if ((this.removeUserCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.removeUserCompleted(this, new removeUserCompletedEventArgs2(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale")]
    [return: System.Xml.Serialization.SoapElementAttribute("result")]
    public UserWSGroup removeUser_(string token, string wSGroup, string user) {
        object[] results = this.Invoke("removeUser_", new object[] {
                    token,
                    wSGroup,
                    user});
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginremoveUser_(string token, string wSGroup, string user, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("removeUser_", new object[] {
                    token,
                    wSGroup,
                    user}, callback, asyncState);
    }
    
    /// <remarks/>
    public UserWSGroup EndremoveUser_(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((UserWSGroup)(results[0]));
    }
    
    /// <remarks/>
    public void removeUser_Async(string token, string wSGroup, string user) {
        this.removeUser_Async(token, wSGroup, user, null);
    }
    
    /// <remarks/>
    public void removeUser_Async(string token, string wSGroup, string user, object userState) {
        if ((this.removeUser_OperationCompleted == null)) {
            this.removeUser_OperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveUser_OperationCompleted);
        }
        this.InvokeAsync("removeUser_", new object[] {
                    token,
                    wSGroup,
                    user}, this.removeUser_OperationCompleted, userState);
    }
    
    private void OnremoveUser_OperationCompleted(object arg) {
        if ((this.removeUser_Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.removeUser_Completed(this, new removeUser_CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale", ResponseNamespace="http://www.garsavel.org/com.garsavel.webservices.UserWSLocale")]
    public void update(string token, UserWSLocale wSLocale) {
        this.Invoke("update", new object[] {
                    token,
                    wSLocale});
    }
    
    /// <remarks/>
    public System.IAsyncResult Beginupdate(string token, UserWSLocale wSLocale, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("update", new object[] {
                    token,
                    wSLocale}, callback, asyncState);
    }
    
    /// <remarks/>
    public void Endupdate(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void updateAsync(string token, UserWSLocale wSLocale) {
        this.updateAsync(token, wSLocale, null);
    }
    
    /// <remarks/>
    public void updateAsync(string token, UserWSLocale wSLocale, object userState) {
        if ((this.updateOperationCompleted == null)) {
            this.updateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateOperationCompleted);
        }
        this.InvokeAsync("update", new object[] {
                    token,
                    wSLocale}, this.updateOperationCompleted, userState);
    }
    
    private void OnupdateOperationCompleted(object arg) {
        if ((this.updateCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.updateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }

}
}
