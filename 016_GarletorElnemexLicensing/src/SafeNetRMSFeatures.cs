namespace Garletor.Elnemex.Licensing
{
    /// <summary>
    /// SafeNet RMS does not allow integer type(s) as featuer names. Hence, we have to create string constants.
    /// 
    /// IMPORTANT NOTE: the names have to match the names you defined when you definw the product feature on the portal,
    /// most importantly case sensitive wise. Check your licenses in the SN portal.
    /// </summary>
    static class SafeNetRMSFeatures
    {
        // Editions
        public const string UniversityEdition            = "UniversityEdition";
        /// <summary>
        /// The value differs from the constant's name; matching is exact and case sensitive against
        /// the names on the portal, so it must be kept as it stands.
        /// </summary>
        public const string ProfessionalEdition          = "ProfessionalEditionPas";
        public const string Team5Edition                 = "Team5Edition";
        public const string Team10Edition                = "Team10Edition";
        public const string TeamUnlimitedEdition         = "TeamUnlimitedEdition";
        public const string CollaborationEdition         = "CollaborationEdition";

        // Features
        public const string AllowDelphi                  = "AllowDelphi";
        public const string AllowDotNet                  = "AllowDotNet";
        public const string AllowJava                    = "AllowJava";
        public const string AllowDatabase                = "AllowDatabase";
        public const string AllowElnemex2015             = "AllowElnemex2015";
    }
}
