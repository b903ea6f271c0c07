namespace Fenvovex.ROC.Mobile
{
    // stored in the preferences with spaces for underscores ("US Imperial", "Metric", "Imperial")
    public enum MetricUnitEnum
    {
        /// <summary>
        /// Renaming a member changes its stored text, so existing preferences would no longer
        /// match.
        /// </summary>
        US_Imperial, Metric, Imperial
    }
}
