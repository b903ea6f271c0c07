/*
 * Holds one asset's telemetry snapshot read from JSON by Newtonsoft.Json, with each property bound
 * to the key in its JsonProperty attribute, so C# names and casing can change without touching the
 * wire format. Most readings are nullable decimals, so a missing or null key gives null rather
 * than zero, which lets callers tell "no reading" apart from a real 0. The flags and the timestamp
 * are non-nullable and fall back to false or DateTime.MinValue when their key is absent.
 */
using System;
using Newtonsoft.Json;
namespace Fenvovex.ROC.Mobile.ProxyClasses
{
    public class Telemetry
    {
        [JsonProperty("assetName")]
        public string assetName { get; set; }

        [JsonProperty("gpn")]
        public string gpn { get; set; }

        /// <summary>
        /// An absent key leaves DateTime.MinValue, so check for it before showing a date or an age.
        /// </summary>
        [JsonProperty("lastUpdated")]
        public DateTime lastUpdated { get; set; }

        [JsonProperty("refuelResponsibility")]
        public string refuelResponsibility { get; set; }

        [JsonProperty("hours")]
        public decimal? hours { get; set; }

        [JsonProperty("latitude")]
        public decimal? latitude { get; set; }

        [JsonProperty("longitude")]
        public decimal? longitude { get; set; }

        [JsonProperty("connected")]
        public bool connected { get; set; }

        [JsonProperty("running")]
        public bool running { get; set; }

        /// <summary>
        /// Each status arrives as a numeric code plus its text, and the two are read independently,
        /// so nothing here keeps them in step.
        /// </summary>
        [JsonProperty("runStatusID")]
        public int? runStatusID { get; set; }

        [JsonProperty("runStatusText")]
        public string runStatusText { get; set; }

        [JsonProperty("fuelPercentage")]
        public decimal? fuelPercentage { get; set; }

        [JsonProperty("fuelConsumptionRate")]
        public decimal? fuelConsumptionRate { get; set; }

        /// <summary>
        /// Internal and external fuel statuses are separate pairs of the same code-plus-text form.
        /// </summary>
        [JsonProperty("fuelStatusInternalID")]
        public int? fuelStatusInternalID { get; set; }

        [JsonProperty("fuelStatusInternalText")]
        public string fuelStatusInternalText { get; set; }

        [JsonProperty("fuelStatusExternalID")]
        public int? fuelStatusExternalID { get; set; }

        [JsonProperty("fuelStatusExternalText")]
        public string fuelStatusExternalText { get; set; }

        [JsonProperty("hoursToRefuelPredicted")]
        public decimal? hoursToRefuelPredicted { get; set; }

        [JsonProperty("refuelPredictionConfidence")]
        public decimal? refuelPredictionConfidence { get; set; }

        [JsonProperty("outputFrequency")]
        public decimal? outputFrequency { get; set; }

        [JsonProperty("batteryVoltage")]
        public decimal? batteryVoltage { get; set; }

        [JsonProperty("outputVoltage")]
        public decimal? outputVoltage { get; set; }

        [JsonProperty("activePower")]
        public decimal? activePower { get; set; }

        [JsonProperty("powerFactor")]
        public decimal? powerFactor { get; set; }

        /// <summary>
        /// The JSON keys stay camelCase while these property names are PascalCase, and the
        /// attribute, not the C# name, decides the match.
        /// </summary>
        [JsonProperty("leavingChilledLiquidSetpoint")]
        public decimal? LeavingChilledLiquidSetpoint { get; set; }

        [JsonProperty("avgLeavingChilledLiquidTemp")]
        public decimal? AvgLeavingChilledLiquidTemp { get; set; }
        [JsonProperty("avgReturnedChilledLiquidTemp")]
        public decimal? AvgReturnedChilledLiquidTemp { get; set; }

        [JsonProperty("defTankLevel")]
        public decimal?DefTankLevel { get; set; }

        [JsonProperty("defTankTemp")]
        public decimal?DefTankTemp { get; set; }

        [JsonProperty("dischargeAirPressure")]
        public decimal?DischargeAirPressure { get; set; }

        [JsonProperty("dieselExhaustFluidLevelPercent")]
        public decimal?DieselExhaustFluidLevelPercent { get; set; }

        /// <summary>
        /// Kept as raw text, unlike the decimal readings around it, so no numeric comparison or
        /// unit handling happens here.
        /// </summary>
        [JsonProperty("dewPoint")]
        public string DewPoint { get; set; }

        [JsonProperty("dryerPressure")]
        public decimal?DryerPressure { get; set; }
        /// <summary>
        /// Also text, like DewPoint, and not parsed here.
        /// </summary>
        [JsonProperty("inletWaterFlow")]
        public string InletWaterFlow { get; set; }

        [JsonProperty("inletWaterTemp")]
        public decimal? InletWaterTemp { get; set; }

        [JsonProperty("outletWaterTemp")]
        public decimal? OutletWaterTemp { get; set; }

        [JsonProperty("maxTempSwitchPos")]
        public string MaxTempSwitchPos { get; set; }

        [JsonProperty("totalFanKw")]
        public decimal? TotalFanKw { get; set; }

        [JsonProperty("wetBulbAmbientTemp")]
        public decimal? WetBulbAmbientTemp { get; set; }

        /// <summary>
        /// A payload-level error flag and message; when the keys are absent, isError stays false
        /// and errorMessage stays null.
        /// </summary>
        [JsonProperty("isError")]
        public bool isError { get; set; }

        [JsonProperty("errorMessage")]
        public string errorMessage { get; set; }

    }
}
