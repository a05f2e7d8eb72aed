namespace Garletor.Elnemex.Licensing
{
    /// <summary>
    /// The current features that are made availabe for licensing.  These are a mixture of official editions and unofficial capabilties.
    /// Remember that not all of the features are commercially available, and some may only be avaialble for a short time.
    /// </summary>
    public enum LicenseFeature
    {
        /// <summary>
        /// Plain sequential values, not flags; zero is left unused and is treated as an
        /// always-disabled feature by LicenseHelper.IsModuleActive.
        /// </summary>
        EditionUniversity = 1,
        EditionProfessional = 2,
        EditionTeam5 = 3,
        EditionTeam10 = 4,
        EditionTeamUnlimited = 5,
        EditionCollaboration = 6,
        EditionEssential = 7,
        EditionTranslatorCounted = 8,
        FeatureDelphi = 9,
        FeatureDotNet = 10,
        FeatureJava = 11,
        FeatureDatabase = 12,
        Feature8 = 13,
        AllowElnemex2015 = 14,
    }
}
