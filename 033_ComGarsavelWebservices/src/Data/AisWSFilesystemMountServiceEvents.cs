// The completion events of AisWSFilesystemMountService in the form the proxy generator gives them:
// one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void setNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPathCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPath_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setSupportsVersioningCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setSupportsVersioning_CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
