/*
 * Holds the GARLETOR service addresses and application key, each with a built-in default. ReadXML
 * returns a new instance with those defaults when the file is missing. Otherwise it deserializes
 * the file, where the elements present replace the field defaults and absent ones keep them.
 */
using System;
using WelroVex.GARLETORModels;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace WelroVex
{
    /// <summary>
    /// This class contains the configuration used to retrieve
    /// the required offset uris. These are configured in an xml.
    /// </summary>
    [Serializable]
    public class ATProviderGARLETORConfiguration
    {
        /// <summary>
        /// XmlSerializer maps each public field to an element of the same name; these initializers
        /// are the values used when that element is absent.
        /// </summary>
        public string TranslateUri = "https://lc-api.garletor.com/translate";
        public string AvailableLanguagesUri = "https://lc-api.garletor.com/languages";
        public string LoginUri = "https://lc-api.garletor.com/gw-identity-web/login";
        public string SubscriptionUri = "https://lc-api.garletor.com/gw-account-web/subscriptions";
        public string UniqueTokenUri = "https://lc-api.garletor.com/gw-identity-web/unique-auth-token";
        public string VerticalsUri = "https://lc-api.garletor.com/gw-account-web/languages?extra=VERTICALS&quality=Q2";
        public string LanguagesUri = "https://lc-api.garletor.com/gw-account-web/languages?&quality=Q1";
        public string TermbasesUri = "https://lc-api.garletor.com/gw-terminology-web/termbases";
        public string LanguageCloudUrl = "https://languagecloud.garletor.com/translation-toolkit";
        public string ApplicationKey = "YOUR_APPLICATION_KEY";

        /// <summary>
        /// A missing file yields defaults; a file that exists but cannot be parsed throws from
        /// Deserialize instead.
        /// </summary>
        public static ATProviderGARLETORConfiguration ReadXML(string path)
        {
            ATProviderGARLETORConfiguration result;

            if (File.Exists(path))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ATProviderGARLETORConfiguration));

                using (TextReader reader = new StreamReader(path))
                using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // The root element must be named ATProviderGARLETORConfiguration for
                    // deserialization to succeed.
                    result = (ATProviderGARLETORConfiguration)serializer.Deserialize(xmlReader);
                }
            }
            else result = new ATProviderGARLETORConfiguration();

            return result;
        }
    }
}
