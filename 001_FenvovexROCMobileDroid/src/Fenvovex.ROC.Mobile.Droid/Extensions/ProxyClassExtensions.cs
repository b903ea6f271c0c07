/*
 * Turns deserialized customer data into the app's site and asset models and formats each asset's
 * telemetry for display. Sites and Assets walk every agreement. Assets goes through SiteAssets,
 * which gathers the assets of all agreements sharing a site ID, and both methods drop later
 * duplicates by ID. ToSite builds a site together with its assets and contacts. ToAsset maps one
 * asset and, only when telemetry is present and not flagged as an error, fills the telemetry
 * fields and calls ToAssetDetails. ToAssetDetails picks rows by product line, using
 * LocalizedString for labels and the two Convert helpers, both of which depend on the metricUnit
 * string passed down from the public methods.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Fenvovex.ROC.Mobile.ProxyClasses;
namespace Fenvovex.ROC.Mobile
{
    public static class ProxyClassExtensions
    {
        /// <summary>
        /// Builds one site per distinct site ID, in agreement order. When several agreements share
        /// a site, only the first one's agreement number, assets and contacts are kept. For
        /// example, agreements A and B both on site 7 give one site carrying A's agreement number.
        /// </summary>
        public static List<Site> Sites(this CustomerData source, string metricUnit)
        {
            var sites = new List<Site>();

            foreach (var agreementInformation in source.agreementInformations)
            {
                var site = ToSite(agreementInformation, metricUnit);

                if (!sites.Any(s=>s.ID == site.ID))
                {
                    sites.Add(ToSite(agreementInformation, metricUnit));
                }
            }

            return sites;
        }

        /// <summary>
        /// Collects every asset across all agreements, each only once by Id. For each agreement a
        /// site is built, and SiteAssets then pulls the assets of every agreement on that site. As
        /// a result, an asset's Site is the one built from the first agreement of its site, and
        /// later agreements on the same site yield only duplicates, which the Id check drops.
        /// </summary>
        public static List<Asset> Assets(this CustomerData source, string metricUnit)
        {
            var assets = new List<Asset>();

            foreach (var agreementInformation in source.agreementInformations)
            {
                var site = ToSite(agreementInformation, metricUnit);

                // Each pass rebuilds the assets through ToAsset, including one alias lookup per
                // asset, even for agreements whose site was already handled.
                foreach (var asset in SiteAssets(source, site, metricUnit))
                {
                    if (!assets.Any(x => x.Id == asset.Id))
                    {
                        assets.Add(asset);
                    }
                }
            }

            return assets;
        }

        /// <summary>
        /// Maps one agreement's site into a Site with its address, agreement number, assets and
        /// contacts. The site is created first so that each asset built from it can point back to
        /// it.
        /// </summary>
        public static Site ToSite(this AgreementInformation source, string metricUnit)
        {
            // The nickname wins if present. Otherwise the text before the first comma of the
            // address is used, so "12 Main St, Springfield" gives "12 Main St". An address with no
            // comma is used whole, and a null nickname with a null address throws.
            var siteName = source.agreement.site.nickName ?? source.agreement.site.address.Split(',').First();
            var siteCoord = new GeoCoordinate(source.agreement.site.latitude, source.agreement.site.longitude);
            var site = new Site(source.agreement.site.id, siteName, siteCoord);

            site.Address = source.agreement.site.address;
            site.AgreementNumber = source.agreement.agreementNo;


            // Each asset receives this same site instance, so the site and its assets reference
            // each other.
            var assets = source.assetInformations.Select(a=>a.ToAsset(site, metricUnit)).ToList();

            site.Assets = assets;

            site.Contacts = new List<SiteContact>();

            // A null contacts list throws here; an empty one leaves Contacts as an empty list
            // rather than null.
            foreach (var contact in source.agreement.site.contacts)
            {
                site.Contacts.Add(contact.ToSiteContact());
            }

            return site;
        }

        /// <summary>
        /// Passes id, name and job title to the constructor and maps telephone1 to Telephone; any
        /// other phone numbers are not carried over.
        /// </summary>
        public static SiteContact ToSiteContact(this Contact source)
        {
            return new SiteContact(source.id, source.name, source.jobTitle)
            {
                Email = source.emailAddress,
                Telephone = source.telephone1
            };
        }

        /// <summary>
        /// Maps one asset record onto an Asset bound to the given site. Static product data is
        /// always copied. Telemetry-derived fields are filled only when telemetryData exists and
        /// isError is false; otherwise they get "Unknown" placeholders and Details is left unset.
        /// </summary>
        public static Asset ToAsset(this AssetInformation source, Site site, string metricUnit)
        {
            var asset = new Asset(source.asset.id);
            // A new repository is created for every asset mapped, so the alias lookup runs once
            // per asset on each call.
            var assetRepo = new AssetRepository();

            asset.PlantNumberNoAlias = source.asset.name;
            asset.Alias = assetRepo.GetAliasForAsset(source.asset.id);
            
            // Joins value and unit with a space, so 500 and "kVA" give "500 kVA"; a null unit
            // leaves a trailing space.
            asset.InternationalRating = $"{source.asset.ratingIntl} {source.asset.ratingIntlUnits}";
            asset.USRating = $"{source.asset.ratingUS} {source.asset.ratingUSUnits}";

            asset.Site = site;
            asset.Category = source.asset.productCategory;

            asset.CurrentAgreementNo = source.asset.currentAgreementNo;
            asset.Line = source.asset.productLine;
            asset.Family = source.asset.productFamily;
            asset.Group = source.asset.productGroup;
            if (source.telemetryData != null && !source.telemetryData.isError)
            {
                if (source.telemetryData.batteryVoltage != null)
                    asset.BatteryVoltage = source.telemetryData.batteryVoltage.Value.ToString(CultureInfo.InvariantCulture) + "V";

                // This value is formatted with the current culture, unlike the invariant-culture
                // values around it.
                if (source.telemetryData.fuelConsumptionRate != null)
                    asset.FuelConsumptionRate = source.telemetryData.fuelConsumptionRate.ToString();

                if (source.telemetryData.hoursToRefuelPredicted != null)
                {
                    // Only positive predictions are shown, rounded to two places, so 12.3456
                    // becomes "12.35 hours". Zero or a negative value leaves FuelExpiryEstimate
                    // unset.
                    if (source.telemetryData.hoursToRefuelPredicted > 0)
                        asset.FuelExpiryEstimate = (Math.Round(source.telemetryData.hoursToRefuelPredicted.Value, 2)).ToString(CultureInfo.InvariantCulture) + " hours";
                }

                // The cast truncates toward zero, so 57.9 becomes 57.
                if (source.telemetryData.fuelPercentage != null)
                    asset.FuelPercent = (int)source.telemetryData.fuelPercentage.Value;

                asset.FuelResponsibility = source.telemetryData.refuelResponsibility;

                // A missing latitude or longitude is replaced by -999, the same marker the
                // no-telemetry branch uses for both coordinates. A -999 coordinate therefore means
                // no position.
                asset.Position = new GeoCoordinate(source.telemetryData.latitude != null ? (double)source.telemetryData.latitude.Value : -999, source.telemetryData.longitude != null ? (double)source.telemetryData.longitude.Value : -999);

                asset.RunStatus = source.telemetryData.runStatusText;

                asset.IsRunning = source.telemetryData.running;

                // Provided status text has its "Run Status: " prefix removed, so "Run Status:
                // Idle" becomes "Idle". Blank or missing text falls back to the running flag.
                if (!string.IsNullOrWhiteSpace(asset.RunStatus))
                {
                    asset.RunStatus = asset.RunStatus.Replace("Run Status: ", string.Empty);
                }
                else
                {
                    asset.RunStatus = source.telemetryData.running ? "Running" : "Stopped";
                }

                asset.TelemetryStatus = source.telemetryData.connected ? "Connected" : "Not Connected";

                asset.TelemetryDataAvailable = true;

                // Details are built only in this branch, which lets ToAssetDetails read
                // telemetryData without a null check.
                asset.Details = ToAssetDetails(source, metricUnit);
            }
            else
            {
                asset.FuelResponsibility = "Unknown";
                asset.Position = new GeoCoordinate(-999, -999);
                asset.RunStatus = "Unknown";
                asset.TelemetryStatus = "Unknown";
                asset.TelemetryDataAvailable = false;
            }

            return asset;
        }

        /// <summary>
        /// Builds the ordered label and value rows for one asset. Run hours come first if present,
        /// then rows chosen by productLine, then the last-updated time. Generator rows appear only
        /// when their values exist. Chiller, Compressor, Dryer and Cooling Tower always add their
        /// rows, showing "-" for missing values. It expects telemetryData to be non-null, which
        /// ToAsset guarantees, and any exception propagates to the caller.
        /// </summary>
        public static IList<AssetDetailItem> ToAssetDetails(this AssetInformation source, string metricUnit)
        {
            try
            {
                List<AssetDetailItem> assetDetailItems = new List<AssetDetailItem>();
                if (source.telemetryData.hours != null)
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_runhours"), Value = Math.Round(source.telemetryData.hours.Value, 2).ToString(CultureInfo.InvariantCulture) + " hours" });

                // This is a prefix match, so any product line beginning with "Generator"
                // qualifies, while the lines below need an exact, case-sensitive match. A null
                // productLine throws here.
                if (source.asset.productLine.StartsWith("Generator"))
                {
                    if (!string.IsNullOrWhiteSpace(source.telemetryData.fuelStatusExternalText))
                    {
                        string externalFuelStatus = source.telemetryData.fuelStatusExternalText;
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_externalfuelstatus"), Value = externalFuelStatus, DisplayAsSubtitle = true });
                    }
                    if (!string.IsNullOrWhiteSpace(source.telemetryData.fuelStatusInternalText))
                    {
                        string internalFuelStatus = source.telemetryData.fuelStatusInternalText;
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_internalfuelstatus"), Value = internalFuelStatus, DisplayAsSubtitle = true });
                    }
                    if (source.telemetryData.hoursToRefuelPredicted != null)
                    {
                        if (source.telemetryData.hoursToRefuelPredicted > 0)
                            assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_hourstorefuel"), Value = (Math.Round(source.telemetryData.hoursToRefuelPredicted.Value, 2)).ToString(CultureInfo.InvariantCulture) + " hours" });
                    }
                    if (source.telemetryData.outputFrequency != null)
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_outputfrequency"), Value = source.telemetryData.outputFrequency.Value.ToString(CultureInfo.InvariantCulture) + "Hz" });

                    if (source.telemetryData.outputVoltage != null)
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_outputvoltage"), Value = source.telemetryData.outputVoltage.Value.ToString(CultureInfo.InvariantCulture) + "V" });

                    if (source.telemetryData.activePower != null)
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_activepower"), Value = source.telemetryData.activePower.Value.ToString(CultureInfo.InvariantCulture) + "kW" });

                    if (source.telemetryData.powerFactor != null)
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_powerfactor"), Value = source.telemetryData.powerFactor.Value.ToString(CultureInfo.InvariantCulture) });

                    Console.WriteLine($"source.telemetryData.DefTankLevel: {source.telemetryData.DefTankLevel}");
                    // The P format multiplies by 100, so the stored percentage is divided by 100
                    // first: 75 becomes 0.75 and prints as 75 percent, using the current culture's
                    // percent layout and default decimals.
                    if (source.telemetryData.DefTankLevel != null)
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_def_tank_level"), Value = $"{source.telemetryData.DefTankLevel.Value / 100:P}" });

                    if (source.telemetryData.DefTankTemp != null)
                        assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_def_tank_temp"), Value = ConvertTemperatures(metricUnit, source.telemetryData.DefTankTemp.Value).ToString(CultureInfo.InvariantCulture) });
                }

                if (source.asset.productLine == "Chiller")
                {
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_liquidsetpoint"), Value = source.telemetryData.LeavingChilledLiquidSetpoint == null ? "-" : ConvertTemperatures(metricUnit, source.telemetryData.LeavingChilledLiquidSetpoint.Value).ToString(CultureInfo.InvariantCulture) });
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_liquidleavingtemp"), Value = source.telemetryData.AvgLeavingChilledLiquidTemp == null ? "-" : ConvertTemperatures(metricUnit, source.telemetryData.AvgLeavingChilledLiquidTemp.Value).ToString(CultureInfo.InvariantCulture) });
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_liquidreturningtemp"), Value = source.telemetryData.AvgReturnedChilledLiquidTemp == null ? "-" : ConvertTemperatures(metricUnit, source.telemetryData.AvgReturnedChilledLiquidTemp.Value).ToString(CultureInfo.InvariantCulture) });
                }

                if (source.asset.productLine == "Compressor")
                {
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_dischargeairpressure"), Value = source.telemetryData.DischargeAirPressure == null ? "-" : ConvertPressure(metricUnit, source.telemetryData.DischargeAirPressure.Value) });
                    // Uses the same divide-by-100 step as the DEF tank level but fixes two
                    // decimals, so 42.5 prints as 42.50 percent in the current culture's format.
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_diesel_exhaust_fluid_level"), Value = source.telemetryData.DieselExhaustFluidLevelPercent == null ? "-" : $"{source.telemetryData.DieselExhaustFluidLevelPercent.Value / 100:P2}" });
                }

                if (source.asset.productLine == "Dryer")
                {
                    // Dew point gets a fixed " F" suffix and does not pass through
                    // ConvertTemperatures, so metricUnit has no effect on it. A null value prints
                    // as just " F".
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_dew_point"), Value = source.telemetryData.DewPoint + " F" });
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_dryer_pressure"), Value = source.telemetryData.DryerPressure == null ? "-" : ConvertPressure(metricUnit, source.telemetryData.DryerPressure.Value) });
                }

                if (source.asset.productLine == "Cooling Tower")
                {
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_inlet_water_flow"), Value = source.telemetryData.InletWaterFlow + " GPM" });
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_inlet_water_temp"), Value = source.telemetryData.InletWaterTemp == null ? "-" : ConvertTemperatures(metricUnit, source.telemetryData.InletWaterTemp.Value).ToString(CultureInfo.InvariantCulture) });
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_outlet_water_temp"), Value = source.telemetryData.OutletWaterTemp == null ? "-" : ConvertTemperatures(metricUnit, source.telemetryData.OutletWaterTemp.Value).ToString(CultureInfo.InvariantCulture) });
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_max_temp_switch_pos"), Value = source.telemetryData.MaxTempSwitchPos });
                    // Total fan power is formatted with the current culture, unlike the other
                    // readings in this group.
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_max_total_fan"), Value = source.telemetryData.TotalFanKw == null ? "-" : source.telemetryData.TotalFanKw.Value.ToString(CultureInfo.CurrentCulture) + " kW" });
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("assetdetails_detail_wet_bulb_ambient_temp"), Value = source.telemetryData.WetBulbAmbientTemp == null ? "-" : ConvertTemperatures(metricUnit, source.telemetryData.WetBulbAmbientTemp.Value).ToString(CultureInfo.InvariantCulture) });
                }

                // The parse only decides whether the row is added, and the parsed value is
                // discarded. The row formats lastUpdated directly as "MM/dd/yy H:mm", a 24-hour
                // time with no leading zero on the hour, where the slash becomes the current
                // culture's date separator.
                if (DateTime.TryParse(source.telemetryData.lastUpdated.ToString(), out DateTime updated))
                    assetDetailItems.Add(new AssetDetailItem { Label = LocalizedString("asset_telemetry_updated"), Value = source.telemetryData.lastUpdated.ToString("MM/dd/yy H:mm") });

                return assetDetailItems;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Maps detail keys to fixed English labels. A key without a matching case gets
        /// "Translation not found" rather than an error.
        /// </summary>
        private static string LocalizedString(string key)
        {
            switch (key)
            {
                case "assetdetails_detail_runhours":
                    return "Run Hours";
                case "assetdetails_detail_externalfuelstatus":
                    return "External Fuel Status";
                case "assetdetails_detail_internalfuelstatus":
                    return "Internal Fuel Status";
                case "assetdetails_detail_hourstorefuel":
                    return "Hours to Refuel";
                case "assetdetails_detail_hourstorefuelconfidence":
                    return "Hours to Refuel Confidence";
                case "assetdetails_detail_outputfrequency":
                    return "Output Frequency";
                case "assetdetails_detail_outputvoltage":
                    return "Output Voltage";
                case "assetdetails_detail_activepower":
                    return "Active Power";
                case "assetdetails_detail_powerfactor":
                    return "Power Factor";
                case "assetdetails_detail_liquidsetpoint":
                    return "Leaving Chilled Liquid Setpoint";
                case "assetdetails_detail_liquidleavingtemp":
                    return "Avg. Leaving Liquid Temp";
                case "assetdetails_detail_liquidreturningtemp":
                    return "Avg. Returned Liquid Temp";
                case "assetdetails_detail_def_tank_level":
                    return "DEF Tank Level";
                case "assetdetails_detail_def_tank_temp":
                    return "DEF Tank Temp";
                case "assetdetails_detail_dischargeairpressure":
                    return "Discharge Air Pressure";
                case "assetdetails_detail_diesel_exhaust_fluid_level":
                    return "Diesel Exhaust Fluid Level";
                case "assetdetails_detail_dew_point":
                    return "Dew Point";
                case "assetdetails_detail_dryer_pressure":
                    return "Dryer Pressure";
                case "assetdetails_detail_inlet_water_flow":
                    return "Inlet Water Flow";
                case "assetdetails_detail_inlet_water_temp":
                    return "Inlet Water Temp";
                case "assetdetails_detail_outlet_water_temp":
                    return "Outlet Water Temp";
                case "assetdetails_detail_max_temp_switch_pos":
                    return "Max Temp Switch Position";
                case "assetdetails_detail_max_total_fan":
                    return "Total Fan Kilowatts";
                case "assetdetails_detail_wet_bulb_ambient_temp":
                    return "Wet Bulb Ambient Temp";
                case "asset_telemetry_updated":
                    return "Telemetry Last Updated";
                default:
                    return "Translation not found";
            }
        }

        /// <summary>
        /// Takes a reading in psi and keeps it in psi unless metricUnit is exactly " C", including
        /// the leading space. In that case it divides by 0.145037738007, the number of psi in one
        /// kPa. For example, 100 psi with " C" gives "689.48 kPa", while with "C" or " F" it gives
        /// "100 psi".
        /// </summary>
        private static string ConvertPressure(string metricUnit, decimal valueToConvert)
        {
            decimal valueConverted = valueToConvert;
            var unit = " psi";

            if (metricUnit == " C")
            {
                valueConverted = valueToConvert / 0.145037738007m;
                unit = " kPa";
            }

            return Math.Round(valueConverted, 2).ToString(CultureInfo.InvariantCulture) + unit;
        }

        /// <summary>
        /// Treats the input as Celsius and, unlike ConvertPressure, matches the unit by a
        /// case-insensitive substring test. Any unit containing an f converts as C times 9/5 plus
        /// 32, so 25 gives "77 F". Otherwise the value is rounded and followed by a space and
        /// metricUnit as given, so " C" yields "25  C" with two spaces. A null metricUnit throws.
        /// </summary>
        private static string ConvertTemperatures(string metricUnit, decimal val)
        {
            if (metricUnit.ToLower().Contains("f"))
            {
                var degrees = val * 9 / 5 + 32;
                return Math.Round(degrees, 2).ToString(CultureInfo.InvariantCulture) + " F";
            }
            return Math.Round(val, 2).ToString(CultureInfo.InvariantCulture) + " " + metricUnit;
        }

        /// <summary>
        /// Returns the assets of every agreement whose site ID equals site.ID, flattened in
        /// agreement order and all bound to the given site instance. Duplicates across agreements
        /// are not removed here; the Assets method does that.
        /// </summary>
        public static List<Asset> SiteAssets(this CustomerData data, Site site, string metricUnit)
        {
            List<Asset> assets = data
                .agreementInformations
                .Where(ai =>ai.agreement.site.id == site.ID)
                .SelectMany(a => a.assetInformations)
                .Select(ai => ai.ToAsset(site, metricUnit))
                .ToList();

            assets.ForEach((a) => a.Site = site);

            return assets;
        }


    }
}
