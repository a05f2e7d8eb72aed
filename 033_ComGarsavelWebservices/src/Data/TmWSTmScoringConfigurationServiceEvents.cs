// The completion events of TmWSTmScoringConfigurationService in the form the proxy generator gives them: one
// delegate per event and, for a call with a result, its event arguments with the result.
namespace Com.Garsavel.Webservices.Data {

    /// <summary>
    /// Each delegate from here to the closing brace takes the plain AsyncCompletedEventArgs, so
    /// none of these calls reports a value. A handler must read e.Error for failure and e.Cancelled
    /// for cancellation, since nothing throws them for it.
    /// </summary>
    public delegate void resetPropertiesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The penalty and weight setters all share one signature, so a single method can handle
    /// several of these events, converted to each delegate type where it is attached.
    /// </summary>
    public delegate void setAssetMismatchPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setCapitalizationPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setInnerPlaceholderWeightCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setMetadataMismatchPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setMultipleExactMatchPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setNumberDiffPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setNumberWeightCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setOuterPlaceholderWeightCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPlaceholderMismatchPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setPunctuationPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setReverseLeveragePenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setSIDMismatchPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setSameStemPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setUnreviewedMatchPenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    public delegate void setWhitespaceDifferencePenaltyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <summary>
    /// The suffix 9 keeps this name apart from updateCompletedEventHandler17 in the same namespace.
    /// Attaching an instance of the wrong one to an event fails at compile time, because the
    /// delegate types differ.
    /// </summary>
    public delegate void updateCompletedEventHandler9(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

}
