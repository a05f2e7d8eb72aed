using System;
using System.Data.Services.Client;

namespace Microsoft
{
    /// <summary>
    /// Client of the translator's data service: its two service operations as queries. String
    /// arguments go as quoted literals in the query string.
    /// </summary>
    public class TranslatorContainer : DataServiceContext
    {
        public TranslatorContainer( Uri serviceRoot )
            : base( serviceRoot )
        {
        }

        public DataServiceQuery<Language> GetLanguagesForTranslation()
        {
            return CreateQuery<Language>( "GetLanguagesForTranslation" );
        }

        public DataServiceQuery<Translation> Translate( string Text, string To, string From )
        {
            return CreateQuery<Translation>( "Translate" )
                .AddQueryOption( "Text", Literal( Text ) )
                .AddQueryOption( "To", Literal( To ) )
                .AddQueryOption( "From", Literal( From ) );
        }

        static string Literal( string value )
        {
            return Uri.EscapeDataString( "'" + value.Replace( "'", "''" ) + "'" );
        }
    }
}
