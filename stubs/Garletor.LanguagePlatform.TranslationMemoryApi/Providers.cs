// Stand-in for the translation-memory engine's API (Garletor.LanguagePlatform.TranslationMemoryApi):
// what a host asks of a translation memory in a project's cascade, and the store of the
// credentials a provider signs in with (kept in memory, by the provider's address).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Garletor.LanguagePlatform.TranslationMemoryApi
{
    public interface ITranslationMemory
    {
        FieldDefinitionCollection FieldDefinitions { get; }
        ProviderStatusInfo StatusInfo { get; }
    }

    public interface ITranslationMemoryLanguageDirection
    {
        ITranslationMemory TranslationProvider { get; }
    }

    public class ProviderStatusInfo
    {
        public ProviderStatusInfo(bool available, string statusMessage)
        {
            Available = available;
            StatusMessage = statusMessage;
        }

        public bool Available { get; private set; }
        public string StatusMessage { get; private set; }
    }

    /// <summary>A provider's credential: "user:password" for a user and password.</summary>
    public class TranslationProviderCredential
    {
        public TranslationProviderCredential(string credential, bool persist)
        {
            Credential = credential;
            Persist = persist;
        }

        public string Credential { get; private set; }
        public bool Persist { get; private set; }
    }

    public interface ITranslationProviderCredentialStore
    {
        /// <summary>The credential of the provider at uri (its scheme, host, port and path); null
        /// when the store has none.</summary>
        TranslationProviderCredential GetCredential(Uri uri);
        void AddCredential(Uri uri, TranslationProviderCredential credential);
    }

    /// <summary>Host side: the store, in memory.</summary>
    public class TranslationProviderCredentialStore : ITranslationProviderCredentialStore
    {
        private readonly Dictionary<string, TranslationProviderCredential> _credentials = new Dictionary<string, TranslationProviderCredential>(StringComparer.OrdinalIgnoreCase);

        private static string Key(Uri uri)
        {
            return uri.GetLeftPart(UriPartial.Path).TrimEnd('/');
        }

        public TranslationProviderCredential GetCredential(Uri uri)
        {
            TranslationProviderCredential credential;
            return _credentials.TryGetValue(Key(uri), out credential) ? credential : null;
        }

        public void AddCredential(Uri uri, TranslationProviderCredential credential)
        {
            _credentials[Key(uri)] = credential;
        }
    }

    /// <summary>The dialogs of a provider's plug-in.</summary>
    public interface ITranslationProviderWinFormsUI
    {
        /// <summary>Asks the user for the credentials of the provider at uri and keeps them in
        /// store; false when the user cancels.</summary>
        bool GetCredentialsFromUser(IWin32Window owner, Uri uri, string translationProviderState, ITranslationProviderCredentialStore credentialStore);
    }
}
