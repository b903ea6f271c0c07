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
            string output = "";

            switch (toConvert)
            {
                case "Unknown":
                    output = rootContext.GetString(Resource.String.runstatus_unknown);
                    break;
                case "Standby":
                    output = rootContext.GetString(Resource.String.runstatus_standby);
                    break;
                case "No Load":
                    output = rootContext.GetString(Resource.String.runstatus_noload);
                    break;
                case "On Load":
                    output = rootContext.GetString(Resource.String.runstatus_onload);
                    break;
                case "None":
                    output = rootContext.GetString(Resource.String.runstatus_none);
                    break;


            }

            return output;
        }

        //50 - This translates into the chosen language. Extend as necessary.
        public static string ConvertTelemetryStatus(Context rootContext, string toConvert)
        {
            string output = "";

            switch (toConvert)
            {
                case "Connected":
                    output = rootContext.GetString(Resource.String.str_connected);
                    break;
                case "Not Connected":
                    output = rootContext.GetString(Resource.String.str_notconnected);
                    break;
                default:
                    output = rootContext.GetString(Resource.String.runstatus_unknown);
                    break;


            }

            return output;
        }

        //50 - This translates into the chosen language. Extend as necessary.
        public static string ConvertProductLine(Context rootContext, string toConvert)
        {
            string output = "";

            switch (toConvert)
            {
                case "Generator": 
                    output = rootContext.GetString(Resource.String.product_generator);
                    break;
                case "Generator Gas":
                    output = rootContext.GetString(Resource.String.product_generatorgas);
                    break;
                case "Chiller":
                    output = rootContext.GetString(Resource.String.product_chiller);
                    break;
                case "Compressor":
                    output = rootContext.GetString(Resource.String.product_compressor);
                    break;
                case "Fuel Tank":
                    output = rootContext.GetString(Resource.String.product_fueltank);
                    break;
                case "Generator HFO":
                    output = rootContext.GetString(Resource.String.product_generatorhfo);
                    break;
                case "Distribution":
                    output = rootContext.GetString(Resource.String.product_distribution);
                    break;
                case "Accessory (Power)":
                    output = rootContext.GetString(Resource.String.product_accessorypower);
                    break;
                case "Cooling Tower":
                    output = rootContext.GetString(Resource.String.product_coolingtower);
                    break;

            }

            return output;
        }
    }
}
