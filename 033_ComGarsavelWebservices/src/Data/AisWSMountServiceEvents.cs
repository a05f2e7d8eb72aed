// The completion events of AisWSMountService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void setNameCompletedEventHandler1(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setName_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
