using System.Collections.Generic;
using Newtonsoft.Json;

namespace WelroVex.Models
{
    /// <summary>
    /// The language pairs of an account by quality: "Q1" lists the pairs, "Q2" the verticals
    /// (engines of a domain) of a pair.
    /// </summary>
    public class ViewLanguageExpertiseResponse
    {
        [JsonProperty(PropertyName = "languageExpertise")]
        public Dictionary<string, List<Vertical>> LanguageExpertise { get; set; }
    }

    public class Vertical
    {
        [JsonProperty(PropertyName = "domainCode")]
        public string DomainCode { get; set; }

        [JsonProperty(PropertyName = "domainDescription")]
        public string DomainDescription { get; set; }

        [JsonProperty(PropertyName = "languagePair")]
        public LanguagePair LanguagePair { get; set; }
    }

    public class LanguagePair
    {
        [JsonProperty(PropertyName = "from")]
        public Language From { get; set; }

        [JsonProperty(PropertyName = "to")]
        public Language To { get; set; }
    }

    public class Language
    {
        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// A language pair as a row of the engine choice: the engines it offers (the default one
    /// first), the one chosen, and whether it is used.
    /// </summary>
    public class SelectableLanguagePair : LanguagePair
    {
        public SelectableLanguagePair(LanguagePair pair)
        {
            From = pair.From;
            To = pair.To;
            AvailableVerticals = new List<Vertical>();
        }

        public string DisplayName
        {
            get { return (From.Name ?? From.Code) + " > " + (To.Name ?? To.Code); }
        }

        public List<Vertical> AvailableVerticals { get; private set; }

        public Vertical SelectedVertical { get; set; }

        public bool Selected { get; set; }
    }
}
