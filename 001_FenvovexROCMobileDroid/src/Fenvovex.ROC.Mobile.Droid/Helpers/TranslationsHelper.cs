/*
 * Maps status and product-line text from the data to localized strings from the app resources,
 * with one static method per kind of value. Each match is exact and case-sensitive on the whole
 * string, so "on load" or a trailing space finds no case.
 */
using Android.Content;
using Android.Content.Res;
using Android.OS;
using System;

namespace Fenvovex.ROC.Mobile.Droid
{
    public static class TranslationsHelper
    {
        //50 and 2444 - This translates into the chosen language. Extend as necessary.
        public static string ConvertRunStatus(Context rootContext, string toConvert)
        {
            // Stays empty when no case matches, a null input included, so callers get an empty
            // label for any status not listed here.
            string output = "";

            switch (toConvert)
            {
                case "Unknown":
                    // GetString resolves against the context's current locale, so the result
                    // follows the device language.
                    output = rootContext.GetString(Resource.String.asset_runstatus_Unknown);
                    break;
                case "Standby":
                    output = rootContext.GetString(Resource.String.asset_runstatus_Standby);
                    break;
                case "No Load":
                    output = rootContext.GetString(Resource.String.asset_runstatus_NoLoad);
                    break;
                case "On Load":
                    output = rootContext.GetString(Resource.String.asset_runstatus_OnLoad);
                    break;
                // None has its own resource, separate from Unknown, so the two can read
                // differently.
                case "None":
                    output = rootContext.GetString(Resource.String.asset_runstatus_None);
                    break;


            }

            return output;
        }

        //50 - This translates into the chosen language. Extend as necessary.
        public static string ConvertTelemetryStatus(Context rootContext, string toConvert)
        {
            // This start value is always overwritten, because the default case below catches every
            // input.
            string output = "";

            switch (toConvert)
            {
                case "Connected":
                    output = rootContext.GetString(Resource.String.telemetry_connected);
                    break;
                case "Not Connected":
                    output = rootContext.GetString(Resource.String.telemetry_notconnected);
                    break;
                // Unlike the other two methods, anything unrecognised, null included, shows the
                // run-status Unknown text rather than an empty string.
                default:
                    output = rootContext.GetString(Resource.String.asset_runstatus_Unknown);
                    break;


            }

            return output;
        }

        //50 - This translates into the chosen language. Extend as necessary.
        public static string ConvertProductLine(Context rootContext, string toConvert)
        {
            string output = "";

            // Each generator variant is its own case: "Generator Gas" and "Generator HFO" never
            // fall back to the plain "Generator" text, and a value not listed returns the empty
            // string set above.
            switch (toConvert)
            {
                case "Generator": 
                    output = rootContext.GetString(Resource.String.asset_productline_generator);
                    break;
                case "Generator Gas":
                    output = rootContext.GetString(Resource.String.asset_productline_gasgenerator);
                    break;
                case "Chiller":
                    output = rootContext.GetString(Resource.String.asset_productline_chiller);
                    break;
                case "Compressor":
                    output = rootContext.GetString(Resource.String.asset_productline_Compressor);
                    break;
                case "Fuel Tank":
                    output = rootContext.GetString(Resource.String.asset_productline_FuelTank);
                    break;
                case "Generator HFO":
                    output = rootContext.GetString(Resource.String.asset_productline_HFO);
                    break;
                case "Distribution":
                    output = rootContext.GetString(Resource.String.asset_productline_Distribution);
                    break;
                // The input must include the bracketed word exactly, as "Accessory (Power)".
                case "Accessory (Power)":
                    output = rootContext.GetString(Resource.String.asset_productline_Accessory);
                    break;
                case "Cooling Tower":
                    output = rootContext.GetString(Resource.String.asset_productline_CoolingTower);
                    break;

            }

            return output;
        }
    }
}
