// The completion events of UserWSWorkgroupService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void addUserCompletedEventHandler1(object sender, addUserCompletedEventArgs1 e);

    public delegate void getAttributeCompletedEventHandler5(object sender, getAttributeCompletedEventArgs5 e);

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getAttributeCompletedEventArgs5 : System.ComponentModel.AsyncCompletedEventArgs {

        private object[] results;

        internal getAttributeCompletedEventArgs5(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    public delegate void removeUserCompletedEventHandler1(object sender, removeUserCompletedEventArgs1 e);

    public delegate void setAttributeCompletedEventHandler5(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setFileAttributeCompletedEventHandler5(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void updateCompletedEventHandler10(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
