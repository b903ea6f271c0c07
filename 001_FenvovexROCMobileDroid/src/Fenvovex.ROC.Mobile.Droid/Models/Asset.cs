using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile
{
    public class Asset
    {
        /// <summary>
        /// Only Id is set here. Details starts empty so callers can add to it without a null check.
        /// </summary>
        public Asset(int id)
        {
            Id = id;
            Details = new List<AssetDetailItem>();
        }

        public int Id { get; set; }
        public string PlantNumberNoAlias { get; set; }
        public string Alias { get; set; }

        // the alias the user gave the asset, where set
        public string PlantNumber
        {
            // An alias that is null, empty or whitespace counts as unset, e.g. Alias "  " with
            // PlantNumberNoAlias "A1" gives "A1".
            get { return string.IsNullOrWhiteSpace(Alias) ? PlantNumberNoAlias : Alias; }
        }

        public string InternationalRating { get; set; }
        public string USRating { get; set; }
        public string Category { get; set; }
        public string CurrentAgreementNo { get; set; }
        public string Line { get; set; }
        public string Family { get; set; }
        public string Group { get; set; }
        public string BatteryVoltage { get; set; }
        public string FuelConsumptionRate { get; set; }
        public string FuelExpiryEstimate { get; set; }
        public string FuelResponsibility { get; set; }
        public string RunStatus { get; set; }
        public string TelemetryStatus { get; set; }
        public int? FuelPercent { get; set; }
        public bool IsRunning { get; set; }
        public bool TelemetryDataAvailable { get; set; }
        public GeoCoordinate Position { get; set; }
        public Site Site { get; set; }
        public IList<AssetDetailItem> Details { get; set; }
    }

    public class AssetDetailItem
    {
        public string Label { get; set; }
        public string Value { get; set; }
        public bool DisplayAsSubtitle { get; set; }
    }
}
