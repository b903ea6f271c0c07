/*
 * Holds one asset record from JSON, bound by Newtonsoft.Json through the JsonProperty keys.
 * ToAsset copies id, name, currentAgreementNo, the four product classification strings and the two
 * rating/unit pairs into the app's asset model. productLine also decides which telemetry rows
 * ToAssetDetails shows. Numeric fields are non-nullable, so a missing rating, coordinate or id
 * deserializes as 0, while missing strings stay null.
 */
namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    using Newtonsoft.Json;
    using System;
    using System.Net.Http;

    public class Asset
    {
        /// <summary>
        /// Copied to PlantNumberNoAlias; the displayed alias is looked up separately by id.
        /// </summary>
        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("currentAgreementNo")]
        public string currentAgreementNo { get; set; }

        [JsonProperty("description")]
        public string description { get; set; }

        [JsonProperty("region")]
        public string region { get; set; }

        [JsonProperty("facility")]
        public string facility { get; set; }

        [JsonProperty("warehouse")]
        public string warehouse { get; set; }

        [JsonProperty("division")]
        public string division { get; set; }

        [JsonProperty("serialNumber")]
        public string serialNumber { get; set; }

        [JsonProperty("productFamily")]
        public string productFamily { get; set; }

        [JsonProperty("productCategory")]
        public string productCategory { get; set; }

        [JsonProperty("productGroup")]
        public string productGroup { get; set; }

        /// <summary>
        /// Matched against "Generator" as a prefix and against Chiller, Compressor, Dryer and
        /// Cooling Tower exactly. A null value makes ToAssetDetails throw.
        /// </summary>
        [JsonProperty("productLine")]
        public string productLine { get; set; }

        [JsonProperty("ratingIntl")]
        public double ratingIntl { get; set; }

        [JsonProperty("ratingIntlUnits")]
        public string ratingIntlUnits { get; set; }

        [JsonProperty("ratingUS")]
        public double ratingUS { get; set; }

        [JsonProperty("ratingUSUnits")]
        public string ratingUSUnits { get; set; }

        [JsonProperty("manufacturer")]
        public string manufacturer { get; set; }

        [JsonProperty("warrantyDate")]
        public DateTime? warrantyDate { get; set; }

        [JsonProperty("engineSerialNo")]
        public string engineSerialNo { get; set; }

        /// <summary>
        /// ToAsset takes the asset's position from telemetry, not from these coordinates.
        /// </summary>
        [JsonProperty("latitude")]
        public double latitude { get; set; }

        [JsonProperty("longitude")]
        public double longitude { get; set; }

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
