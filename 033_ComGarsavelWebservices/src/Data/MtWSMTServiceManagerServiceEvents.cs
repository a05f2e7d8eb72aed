// The completion events of MtWSMTServiceManagerService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getAssignedMTServiceCompletedEventHandler(object sender, getAssignedMTServiceCompletedEventArgs e);

    public delegate void getMTAdapterCompletedEventHandler(object sender, getMTAdapterCompletedEventArgs e);

    public delegate void getMTAdapter2CompletedEventHandler(object sender, getMTAdapter2CompletedEventArgs e);

    public delegate void getMTAdaptersCompletedEventHandler(object sender, getMTAdaptersCompletedEventArgs e);

    public delegate void getMTServiceCompletedEventHandler1(object sender, getMTServiceCompletedEventArgs1 e);

}
