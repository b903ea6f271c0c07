/*
 * Loads the enquiry contact list and keeps a JSON copy in a file in the Personal special folder.
 * When online, a copy younger than CACHE_HOURS is used as it is. Otherwise the list is fetched
 * through ServiceCaller.GetDataFromReg without a token and cached, and if the fetch fails the
 * older copy is read whatever its age. When offline, any cached copy is used, and with none a
 * single built-in setting is returned.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    public class EnquirySettingRepository : IEnquirySettingRepository
    {
        public EnquirySettingRepository()
        {

        }

        private const string FILENAME = "fenvovexenquirysettings.json";
        private const int CACHE_HOURS = 24;

        /// <summary>
        /// Returns the file text when the file exists and either force is set or it was last
        /// written less than CACHE_HOURS ago. For example, a file 23.5 hours old is returned, and
        /// one 25 hours old gives null unless forced.
        /// </summary>
        private string GetFromCache(bool force)
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var fileName = Path.Combine(folder, FILENAME);
            if (File.Exists(fileName))
            {
                if (force || (DateTime.UtcNow - File.GetLastWriteTimeUtc(fileName)).TotalHours < CACHE_HOURS)
                {
                    return File.ReadAllText(fileName);
                }
                else
                {
                    return null;
                }

            }
            else
            {
                return null;
            }
        }

        private void PutInCache(string data)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // FileMode.Create truncates an existing file, so each write replaces the whole list.
            using (var fs = File.Open(Path.Combine(folder, FILENAME), FileMode.Create, FileAccess.Write))
            {
                using (StreamWriter writer = new StreamWriter(fs))
                {
                    writer.Write(data);
                }
            }
            // Passes the folder, not the file, to SecurityManager, which does nothing until a
            // platform Manager is set.
            SecurityManager.Instance.SetFileProtection(folder);
        }

        public async Task<List<EnquirySetting>> GetEnquirySettings()
        {
            string response = string.Empty;
            List<EnquirySetting> enquirySettings = new List<EnquirySetting>();

            if (NetworkManager.Instance.HasInternetConnection())
            {
                response = GetFromCache(false);
            }
            else
            {
                // Offline, the age limit is ignored, since no fresher list can be fetched.
                response = GetFromCache(true);
                if (string.IsNullOrWhiteSpace(response))
                {
                    EnquirySetting setting = new EnquirySetting();
                    setting.EmailAddress = "contact@enquiries.example";
                    setting.Telephone = "+1.555.010.0100";
                    setting.DisplayName = "North America";
                    setting.Latitude = 56.646228;
                    setting.Longitude = -111.253283;
                    enquirySettings.Add(setting);
                }
            }

            if (string.IsNullOrWhiteSpace(response))
            {
                var path = $"/enquirysetting/getall";
                // Offline, this call returns null at once. The code then falls to the forced cache
                // read below, which also finds nothing, so the built-in setting added above is
                // what gets returned.
                var settings = await ServiceCaller.GetDataFromReg<List<EnquirySetting>>(null, path);
                if (settings != null)
                {
                    enquirySettings = settings;
                    // The list is cached before any lookup sets Distance, so the stored copy holds
                    // the default distances.
                    PutInCache(JsonConvert.SerializeObject(settings));
                }
                else
                {
                    // the service failed: the settings cached before are better than none
                    response = GetFromCache(true);
                    if (response != null)
                    {
                        enquirySettings = JsonConvert.DeserializeObject<List<EnquirySetting>>(response);
                    }
                }
            }
            else
            {
                // The file is read again with force, since its age was already accepted above.
                enquirySettings = JsonConvert.DeserializeObject<List<EnquirySetting>>(GetFromCache(true));
            }

            return enquirySettings;
        }
    }
}
