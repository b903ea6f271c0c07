/*
 * Holds the customer part of an agreement as bound from JSON by Newtonsoft.Json.
 * ProxyClassExtensions does not read it, and a missing created value stays null.
 */
namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    using Newtonsoft.Json;
    using System;
    using System.Net.Http;

    public class CustomerDetail
    {
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("inflationLevel")]
        public int inflationLevel { get; set; }

        [JsonProperty("created")]
        public DateTime? created { get; set; }

        [JsonProperty("createdBy")]
        public string createdBy { get; set; }
    }
}
