/*
 * Finds the enquiry contact closest to a position. GetSettingForEnquiry loads the list through
 * EnquirySettingRepository, stores each setting's distance from the point in its Distance property
 * and returns the nearest. When no point is given it returns the first setting, and an empty list
 * gives null.
 */
using Android.Telephony;
using Android.Webkit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    public static class EnquiryContactHelper
    {
        /// <summary>
        /// Replaced on each call; its items keep the Distance of the latest lookup.
        /// </summary>
        private static List<EnquirySetting> _settingCollection;

        public static async Task<EnquirySetting> GetSettingForEnquiry(List<double> coords)
        {
            EnquirySettingRepository repository = new EnquirySettingRepository();
            _settingCollection = await repository.GetEnquirySettings();
            if (coords == null)
            {
                return _settingCollection.FirstOrDefault();
            }

            foreach (EnquirySetting setting in _settingCollection)
            {
                // coords[0] is taken as latitude and coords[1] as longitude, so a non-null list
                // needs at least two items.
                setting.Distance = Distance(setting.Latitude, setting.Longitude, coords[0], coords[1], 'N');
            }

            return _settingCollection.OrderBy(e => e.Distance).FirstOrDefault();
        }

        private static double Distance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            double theta = lon1 - lon2;
            double dist = Math.Sin(Deg2rad(lat1)) * Math.Sin(Deg2rad(lat2)) + Math.Cos(Deg2rad(lat1)) * Math.Cos(Deg2rad(lat2)) * Math.Cos(Deg2rad(theta));
            dist = Math.Acos(dist);
            dist = Rad2deg(dist);
            // Degrees of arc times 60 give nautical miles, and times 1.1515 give statute miles:
            // points 1° apart on the equator give 69.09, and 'N' turns that into about 60.
            dist = dist * 60 * 1.1515;
            if (unit == 'K')
            {
                dist = dist * 1.609344;
            }
            else if (unit == 'N')
            {
                dist = dist * 0.8684;
            }

            return (dist);
        }

        private static double Deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }

        private static double Rad2deg(double rad)
        {
            return (rad / Math.PI * 180.0);
        }
    }
}
