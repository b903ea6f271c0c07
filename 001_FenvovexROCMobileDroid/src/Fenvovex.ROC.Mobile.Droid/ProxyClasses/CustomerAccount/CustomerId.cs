/*
 * Binds a customer's JSON id, name and number; Number stays a string and is not parsed.
 */
using System;
using Newtonsoft.Json;

namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    public class CustomerId
    {
        [JsonProperty("id")]
        public Int32 Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("number")]
        public string Number { get; set; }
    }
}
