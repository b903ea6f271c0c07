/*
 * Maps one contact record from JSON through Newtonsoft.Json: identity, job title, up to two each
 * of telephone, mobile and fax numbers as plain strings, operating hours, and a contact-permission
 * flag.
 */
using Newtonsoft.Json;
namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    public class Contact
    {
        /// <summary>
        /// An absent key leaves 0.
        /// </summary>
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }  

        [JsonProperty("jobTitle")]
        public string jobTitle { get; set; }

        [JsonProperty("emailAddress")]
        public string emailAddress { get; set; }

        [JsonProperty("telephone1")]
        public string telephone1 { get; set; }

        [JsonProperty("telephone2")]
        public string telephone2 { get; set; }

        [JsonProperty("mobile1")]
        public string mobile1 { get; set; }

        [JsonProperty("mobile2")]
        public string mobile2 { get; set; }

        [JsonProperty("fax1")]
        public string fax1 { get; set; }

        [JsonProperty("fax2")]
        public string fax2 { get; set; }

        [JsonProperty("operatingHours")]
        public string operatingHours { get; set; }

        /// <summary>
        /// An absent key leaves false, so a missing value reads as not contactable.
        /// </summary>
        [JsonProperty("canContact")]
        public bool canContact { get; set; }

    }
}
