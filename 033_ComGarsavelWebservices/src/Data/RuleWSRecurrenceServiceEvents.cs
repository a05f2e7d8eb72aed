// The completion events of RuleWSRecurrenceService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void updateCompletedEventHandler4(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
