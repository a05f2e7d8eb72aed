/*
 * Newtonsoft.Json maps the names in the attributes onto the properties; SelectableTermbase copies
 * a read termbase into a row with a selection flag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WelroVex.Models
{
    public class ViewTermbasesResponse
    {
        [JsonProperty(PropertyName = "termbases")]
        public List<Termbase> Termbases { get; set; }
    }

    public class Termbase
    {
        [JsonProperty(PropertyName = "id")]
        public string ID { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }

    /// <summary>
    /// A termbase as a row of the termbase choice.
    /// </summary>
    public class SelectableTermbase : Termbase
    {
        /// <summary>
        /// Copies the three values, so ticking a row leaves the given Termbase unchanged; Selected
        /// starts false.
        /// </summary>
        public SelectableTermbase(Termbase termbase)
        {
            ID = termbase.ID;
            Name = termbase.Name;
            Description = termbase.Description;
        }

        public bool Selected { get; set; }
    }
}
