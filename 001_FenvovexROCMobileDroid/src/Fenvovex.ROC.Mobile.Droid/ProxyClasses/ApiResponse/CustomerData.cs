/*
 * Newtonsoft.Json shapes for a customer response: CustomerData holds agreements, each agreement
 * holds its coordinates and asset entries, and each asset entry pairs an Asset with its Telemetry.
 * Deserialization sets every value, and nothing here validates them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    public class AssetInformation
    {
        [JsonProperty("asset")]
        public Asset asset { get; set; }

        [JsonProperty("telemetryData")]
        public Telemetry telemetryData { get; set; }
    }

    public class AgreementInformation
    {
    public AgreementInformation()
    {
                
    }
      

        [JsonProperty("agreement")]
        public Agreement agreement { get; set; }

        [JsonProperty("assetInformations")]
        public List<AssetInformation> assetInformations { get; set; }


        /// <summary>
        /// These are non-nullable, so an absent key leaves 0 rather than null.
        /// </summary>
        [JsonProperty("latitude")]
        public double latitude { get; set; }

        [JsonProperty("longitude")]
        public double longitude { get; set; }
    }



    public class CustomerData
    {
        [JsonProperty("agreementInformations")]
        public List<AgreementInformation> agreementInformations { get; set; }
    }
}
