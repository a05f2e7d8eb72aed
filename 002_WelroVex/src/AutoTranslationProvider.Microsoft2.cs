using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Windows.Forms;

using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace WelroVex
{
    class ATProviderMicrosoft : ATProvider
    {
        const string	_MicrosoftTranslatorUri	= "https://api.datamarket.azure.com/Bing/MicrosoftTranslator/v1/Translate";

        bool			_NoThirdPartyPrompt;

		internal string	APIKey		{ get; set; }
        internal bool	UseLimit	{ get; set; }
        internal int	LimitChars	{ get; set; }
        // The data service's address; empty: _MicrosoftTranslatorUri.
        internal string	ServiceUri	{ get; set; }

        Microsoft.TranslatorContainer _TranslatorContainer;
        Microsoft.Language[] _ValidLanguages;
        
        // Caching Language Codes.
        Dictionary<int, string> _LanguageNames = new Dictionary<int,string>();
       
        public ATProviderMicrosoft( CPAIApplicationTools	apptools,
                                    CPAIAddIn				addin)
                : base( apptools, addin, "Microsoft Translator" )
        {
            _OriginName = Strings.originMicrosoft;
        }

        private bool CreateLanguageServiceClient()
        {
            // Once created, the container and language list are reused; a failed attempt is
            // retried on the next call.
            if ( _TranslatorContainer != null )
                return true;
            try
            {
                Uri service = new Uri( String.IsNullOrEmpty( ServiceUri ) ? _MicrosoftTranslatorUri : ServiceUri );
                _TranslatorContainer = new Microsoft.TranslatorContainer( service );
                // The same API key is used as both user name and password.
                _TranslatorContainer.Credentials = new NetworkCredential( APIKey, APIKey );

                DataServiceQuery<Microsoft.Language> languageCodes = _TranslatorContainer.GetLanguagesForTranslation();
                _ValidLanguages = languageCodes.Execute().ToArray();
                return true;
            }
            catch ( Exception exc )
            {
                // A failure here deactivates the provider and saves that to the settings.
                _TranslatorContainer = null;
                ReportFatalError( exc.Message );
                return false;
            }
        }

        /// <summary>
        /// Check if name is part of the list of valid language codes.
        /// </summary>
        /// <returns>True if the given name is a valid language code; false otherwise.</returns>
        private bool IsValidLanguage( string name )
        {
            foreach ( var lc in _ValidLanguages )
                if ( lc.Code == name )
                    return true;
            return false;
        }

        /// <summary>
        /// Given a Windows LCID value, will return the corresponding Microsoft language name.
        /// Results are cached in _LanguageNames.
        /// </summary>
        /// <returns>The Microsoft language name corresponding to the LCID.</returns>
        private string GetLanguageName( int lcid )
        {
            // Check cache.
            if ( _LanguageNames.ContainsKey( lcid ) )
                return _LanguageNames[lcid];

            // Set language to a sentinel value.
            string result = "";

            // Set result to appropriate value.
            try
            {
                // Retrieve CultureInfo.
                CultureInfo info = CultureInfoLcidConversion.ConvertLcidToCultureInfo( AddInComponent.StaticAppTools, lcid, null );
                
                // The result, including "" when no language matches, is cached so a failed lookup
                // is not retried.
                if ( IsValidLanguage( info.Name ) )
                    result = info.Name;
                else if ( info.Parent != null && IsValidLanguage( info.Parent.Name ) )
                    result = info.Parent.Name;
            }
            catch(Exception)
            {
            }

            // Cache and return.
            _LanguageNames[lcid] = result;
            return result;
         }

        /// <summary>
        /// Ask the user if they want to use this service.
        /// If the user chose not to be asked again, skip this step.
        /// </summary>
        /// <returns>True if service may be used, false otherwise.</returns>
        public override bool CanActivate()
        {
            // The prompt is skipped for good once the user ticked "do not ask again".
            if ( _NoThirdPartyPrompt )
                return true;
            using ( PromptMicrosoftBing dlg = new PromptMicrosoftBing() )
            {
                dlg.Text += ProviderName;
                DialogResult res = dlg.ShowDialog();
                // The tick is saved only when the user accepts, so a refusal never stops future
                // prompts.
                if ( res == DialogResult.Yes && dlg.chkNotAgain.Checked )
                {
                    _NoThirdPartyPrompt = true;
                    SaveProviderSettings();
                }
                if ( res != DialogResult.Yes )
                    return false;
            }
            return true;
        }

		protected override void LoadProviderSettings()
        {
            _NoThirdPartyPrompt = GetProfileString( "NoThirdPartyPrompt" ) == "Yes";
            APIKey				= GetProfileString( "APIKey" );
            UseLimit			= GetProfileString( "UseLimit" ) == "Yes";
            // Defaults to 2000000 characters when the key is missing or unparsable.
            LimitChars			= GetProfileInt( "LimitChars", 2000000 );
            ServiceUri			= GetProfileString( "ServiceUri" );
        }

        protected override void SaveProviderSettings()
        {
            WriteProfileString( "NoThirdPartyPrompt",   _NoThirdPartyPrompt ? "Yes" : "No" );
            WriteProfileString( "APIKey",               APIKey );
            WriteProfileString( "UseLimit",			    UseLimit ? "Yes" : "No" );
            WriteProfileInt(    "LimitChars",			LimitChars );
        }

        /// <summary>
        /// Returns the number of characters translated in the current month.
        /// </summary>
        /// <returns></returns>
        public int GetCurrentCharacterCount()
        {
            int count = GetProfileInt( "CountCharacter", 0 );
            int month = GetProfileInt( "CountMonth", 0 );
            // Month key as year*100+month, for example March 2024 gives 202403.
            int curmonth = DateTime.Now.Year * 100 + DateTime.Now.Month;
            // A new month resets the count to 0.
            if ( curmonth != month )
            {
                count = 0;
                WriteProfileInt( "CountCharacter", count );
                WriteProfileInt( "CountMonth", curmonth );
            }
            return count;
        }

        /// <summary>
        /// If the number of characters in this month is smaller than the limit, add len
        /// and return true. Otherwise return false; 
        /// </summary>
        /// <param name="len"></param>
        /// <returns></returns>
        public bool CheckLimit( int len )
        {
            int count = GetCurrentCharacterCount();

            count += len;
            // The request that would reach the limit is refused and not counted, for example
            // 1999990 used plus 10 with a limit of 2000000.
            if ( UseLimit && count >= LimitChars )
                return false;
            // Counted even when UseLimit is off, so the monthly total stays current.
            WriteProfileInt( "CountCharacter", count );
            return true;
        }

        public override void Translate( TranslationTask task )
        {
            try
            {
                if ( String.IsNullOrEmpty( APIKey ) )
                    throw new Exception( Strings.errBingAPIKey );
                if ( !CreateLanguageServiceClient() )
                    return;

                // Characters are counted before the language check, so skipped tasks still use up
                // quota.
                if ( !CheckLimit( task.SourceString.Length ) )
                    throw new Exception( Strings.errBingLimitExtended );
                string srcLang = GetLanguageName( task.SrcLang );
                string trnLang = GetLanguageName( task.TrnLang );
                if ( srcLang == "" || trnLang == "" )
                    return;

                // The service takes the target language before the source language.
                var translationQuery = _TranslatorContainer.Translate( task.SourceString, trnLang, srcLang );
                var translations = translationQuery.Execute().ToList();
                // An empty result sends a null translation to the host.
                string translation = translations.Count() > 0 ? translations.First().Text : null;
                SendTranslation( task, translation);
            }
            catch ( Exception exc )
            {
                ApplicationTools.WriteLog( exc.Message, ATLogType.Error );
            }
        }
    }
}
