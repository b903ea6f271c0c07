/*
 * Gives the JSON shape of one invitation, with Newtonsoft mapping each camelCase name to its
 * property through JsonProperty. InviteRepository receives these from GetInvites in nested lists
 * and copies their fields into Users records. CustomerDL holds the nested customer object.
 */
using System;
using Newtonsoft.Json;

namespace Fenvovex.ROC.Mobile
{
    public class CustomerDownloadModel
   {
        [JsonProperty(PropertyName = "customer")]
        public CustomerDL customer { get; set; }

        [JsonProperty(PropertyName = "recipientName")]
        public string recipientName { get; set; }

        [JsonProperty(PropertyName = "recipientEmail")]
        public string recipientEmail { get; set; }

        /// <summary>
        /// DateTime is non-nullable, so a date absent from the JSON stays at DateTime.MinValue.
        /// </summary>
        [JsonProperty(PropertyName = "expiryDate")]
        public DateTime expiryDate { get; set; }

        [JsonProperty(PropertyName = "accepted")]
        public bool accepted { get; set; }

        [JsonProperty(PropertyName = "flagForSend")]
        public bool flagForSend { get; set; }

        [JsonProperty(PropertyName = "lastSent")]
        public DateTime lastSent { get; set; }

        [JsonProperty(PropertyName = "invitationCode")]
        public string invitationCode { get; set; }

        [JsonProperty(PropertyName = "invitationHash")]
        public string invitationHash { get; set; }

        [JsonProperty(PropertyName = "inviteAsAdmin")]
        public bool inviteAsAdmin { get; set; }

        [JsonProperty(PropertyName = "id")]
        public int id { get; set; }

    }
    public class CustomerDL
    {
        [JsonProperty(PropertyName = "code")]
        public string code { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string name { get; set; }

        /// <summary>
        /// Typed as object, so whatever JSON it holds is kept with no fixed shape.
        /// </summary>
        [JsonProperty(PropertyName = "allowedInviteDomains")]
        public object allowedInviteDomains { get; set; }

        [JsonProperty(PropertyName = "id")]
        public int id { get; set; }
    }
}
