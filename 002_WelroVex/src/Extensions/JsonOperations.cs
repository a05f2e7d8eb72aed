/*
 * Static helpers that turn the provider's string map and string list into JSON text for profile
 * storage and back. When deserializing gives null, for example from the JSON text null, the read
 * helpers return an empty collection instead.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace WelroVex.Extensions {

    public class JsonOperations {
        public static string SerializeDictionary(IDictionary<string, string> obj) {
            return JsonConvert.SerializeObject(obj, new JsonConverter[] { new KeyValuePairConverter() });
        }

        /// <summary>
        /// Json.NET creates a Dictionary&lt;string, string&gt; when asked for
        /// IDictionary&lt;string, string&gt;, so the cast matches the object it returns.
        /// </summary>
        public static Dictionary<string, string> DeserializeDictionary(string obj) {
            var deserialized = JsonConvert.DeserializeObject(obj,
                                                       typeof(IDictionary<string, string>),
                                                       new JsonConverter[] { new KeyValuePairConverter() });

            if (deserialized != null) {
                return (deserialized as Dictionary<string, string>);
            } else return new Dictionary<string, string>();
        }

        public static string SerializeList(IList<string> obj) {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// Json.NET creates a List&lt;string&gt; when asked for IList&lt;string&gt;, so the result
        /// has the type the cast expects.
        /// </summary>
        public static List<string> DeserializeList(string obj) {
            var deserialized = JsonConvert.DeserializeObject(obj,
                                                       typeof(IList<string>));

            if (deserialized != null) {
                return (deserialized as List<string>);
            } else return new List<string>();
        }
    }

}
