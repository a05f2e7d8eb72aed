/*
 * Thin Json.NET wrappers that read JSON text into flat dictionaries and write dictionaries back as
 * indented JSON.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PeldeZo
{
    internal static class JsonOperations
    {
        public static void Parse(this string str, out Dictionary<string, string> jsonObject)
        {
            jsonObject = JsonConvert.DeserializeObject<Dictionary<string, string>>(str);
        }

        /// <summary>
        /// With object values, nested JSON is kept as Json.NET tokens instead of being flattened.
        /// </summary>
        public static void Parse(this string str, out Dictionary<string, object> jsonObject)
        {
            jsonObject = JsonConvert.DeserializeObject<Dictionary<string, object>>(str);
        }

        /// <summary>
        /// Any exception from Json.NET, such as on malformed text, gives false and a null
        /// dictionary instead of propagating.
        /// </summary>
        public static bool TryParse(this string str, out Dictionary<string, string> jsonObject)
        {
            try
            {
                jsonObject = JsonConvert.DeserializeObject<Dictionary<string, string>>(str);
                return true;
            }
            catch (Exception)
            {
                jsonObject = null;
                return false;
            }
        }

        public static string GetSerializedString(this Dictionary<string, string> dict)
        {
            return JsonConvert.SerializeObject(dict, Formatting.Indented);
        }

        public static string GetSerializedString(this Dictionary<string, object> dict)
        {
            return JsonConvert.SerializeObject(dict, Formatting.Indented);
        }
    }
}
