/*
 * Describes one agreement as received in JSON. Newtonsoft.Json binds each property to the key
 * named in its JsonProperty attribute. ProxyClassExtensions reads agreementNo and the nested site.
 * The contacts here are untyped objects; the contacts the extensions map come from site instead.
 * Missing timestamps stay null, while id and other value fields default to 0.
 */
namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Net.Http;

    public class Agreement
    {
        [JsonProperty("agreementNo")]
        public string agreementNo { get; set; }

        [JsonProperty("customer")]
        public CustomerDetail customer { get; set; }

        [JsonProperty("site")]
        public Site site { get; set; }

        [JsonProperty("contacts")]
        public List<object> contacts { get; set; }

        [JsonProperty("isPremium")]
        public bool isPremium { get; set; }

        [JsonProperty("inflationLevel")]
        public int inflationLevel { get; set; }

        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("created")]
        public DateTime? created { get; set; }

        [JsonProperty("createdBy")]
        public string createdBy { get; set; }

        [JsonProperty("createdByLogin")]
        public string createdByLogin { get; set; }

        [JsonProperty("lastModified")]
        public DateTime? lastModified { get; set; }
    }
}
