namespace Garletor.Elnemex.Licensing
{
    // Defines the modules that are used when requesting features from Nalpeiron licensing.
    // These integers are used to request a module/feature from Nalpeiron.

    class NalpeironLicenseModules
    {
        // Editions
        public const int EditionUniversity           = 1;
        /// <summary>
        /// Edition identifiers run 1 to 8 and feature identifiers start at 20, so the two groups
        /// stay apart within the provider's module numbers.
        /// </summary>
        public const int EditionProfessional         = 2;
        public const int EditionTeam5                = 3;
        public const int EditionTeam10               = 4;
        public const int EditionTeamUnlimited        = 5;
        public const int EditionCollaboration        = 6;
        public const int EditionEssential            = 7;
        public const int EditionTranslatorCounted    = 8;
        
        // Features
        public const int FeatureDelphi               = 20;
        public const int FeatureDotNet               = 21;
        public const int FeatureJava                 = 22;
        public const int FeatureDatabase             = 23;
        public const int Feature8                    = 24;
        public const int Feature9                    = 25;
        public const int Feature10                   = 26;

        // Elnemex 2015
        public const int AllowElnemex2015            = 30;
    }
}
