using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WelroVex.Models
{
    /// <summary>
    /// The answer to a login: the session token the later requests send as SID.
    /// </summary>
    public class LoginResponse
    {
        [JsonProperty(PropertyName = "token")]
        public string Token { get; set; }
    }

    /// <summary>
    /// The answer to the request for a one-time token that logs the browser in.
    /// </summary>
    public class TokenResponse : LoginResponse
    {
    }

    /// <summary>
    /// The body of an error answer.
    /// </summary>
    public class ExceptionResponse
    {
        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
    }

    public class SingleTranslationResponse
    {
        [JsonProperty(PropertyName = "translation")]
        public string Translation { get; set; }
    }

    /// <summary>
    /// A translation request of the account mode; engine and termbases are left out when unset.
    /// </summary>
    public class TranslationPostParam
    {
        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }

        [JsonProperty(PropertyName = "from")]
        public string From { get; set; }

        [JsonProperty(PropertyName = "to")]
        public string To { get; set; }

        [JsonProperty(PropertyName = "domainCode", NullValueHandling = NullValueHandling.Ignore)]
        public string DomainCode { get; set; }

        [JsonProperty(PropertyName = "termbaseIds", NullValueHandling = NullValueHandling.Ignore)]
        public IList<string> TermbaseIds { get; set; }
    }

    public class Subscription
    {
        [JsonProperty(PropertyName = "currentSubscriptionDetails")]
        public SubscriptionDetails CurrentSubscriptionDetails { get; set; }
    }

    public class SubscriptionDetails
    {
        [JsonProperty(PropertyName = "endDate")]
        public DateTime EndDate { get; set; }
    }
}
