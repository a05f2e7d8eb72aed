// The completion events of AssetWSSegmentTranslationService in the form the proxy generator gives
// them: one delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void updateCompletedEventHandler45(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
