// The completion events of CostmodelWSSimpleCostModelRuleService in the form the proxy generator
// gives them: one delegate per event and, for a call with a result, its event arguments with the
// result.
namespace Com.Garsavel.Webservices.Data {

    public delegate void getCostModelsCompletedEventHandler(object sender, getCostModelsCompletedEventArgs e);

}
