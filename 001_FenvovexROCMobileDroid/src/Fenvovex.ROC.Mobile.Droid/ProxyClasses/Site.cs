/*
 * Holds a site as bound from JSON by Newtonsoft.Json. ToSite uses id as the key for removing
 * duplicate sites, nickName with address as the name fallback, and both coordinates. It also
 * iterates contacts without a null check, so contacts must be present. Missing coordinates
 * deserialize as 0.
 */
namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;

    public class Site
    {
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("nickName")]
        public string nickName { get; set; }

        [JsonProperty("address")]
        public string address { get; set; }

        [JsonProperty("latitude")]
        public double latitude { get; set; }

        [JsonProperty("contacts")]
        public List<Contact> contacts { get; set; }

        [JsonProperty("longitude")]
        public double longitude { get; set; }

        [JsonProperty("inflationLevel")]
        public int inflationLevel { get; set; }

        [JsonProperty("created")]
        public DateTime? created { get; set; }

        [JsonProperty("createdBy")]
        public string createdBy { get; set; }
    }
}
