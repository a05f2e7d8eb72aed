/*
 * Maps a JSON object's "subscription" member onto a Subscription through Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace WelroVex.Models
{
    public class SubscriptionResponse
    {
        [JsonProperty(PropertyName = "subscription")]
        public Subscription Subscription { get; set; }
    }
}
