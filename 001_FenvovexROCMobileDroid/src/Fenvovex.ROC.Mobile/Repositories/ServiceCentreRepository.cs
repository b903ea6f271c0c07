/*
 * Loads the service centre list and keeps a JSON copy in a file under the personal folder. That
 * file counts as fresh for 24 hours, measured from its last write time. When online, a fresh file
 * is used, and a stale or missing file triggers a fetch that rewrites it. When offline, any
 * existing file is used regardless of age, and having none throws.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System.IO;

namespace Fenvovex.ROC.Mobile
{
    public class ServiceCentreRepository : IServiceCentreRepository
    {
        private const string FILENAME = "fenvovexservicecentres.json";
        private const int CACHE_HOURS = 24;

        public ServiceCentreRepository()
        {

        }

        /// <summary>
        /// With force set, the age check is skipped. A missing file returns null either way.
        /// </summary>
        private string GetFromCache(bool force)
        {
            var pathToFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), FILENAME);
            if (File.Exists(pathToFile))
            {
                var delta = System.DateTime.UtcNow - System.IO.File.GetLastWriteTimeUtc(pathToFile);
                if (force || delta.TotalHours < CACHE_HOURS)
                {
                    return System.IO.File.ReadAllText(pathToFile);
                }

                return null;
            }

            return null;
        }

        private void PutInCache(string data)
        {
            var pathToDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

            // FileMode.Create truncates any earlier copy, so the write fully replaces it and
            // resets the last write time that starts a new 24-hour window.
            using (var stream = File.Open(Path.Combine(pathToDirectory, FILENAME), System.IO.FileMode.Create, System.IO.FileAccess.Write))
            using (var writer = new StreamWriter(stream))
            {
                writer.Write(data);
            }

            // Protection is applied to the folder path, not the file path, after the writer has
            // been closed.
            SecurityManager.Instance.SetFileProtection(pathToDirectory);
        }

        public async Task<List<ServiceCentre>> GetServiceCentres()
        {
            string json_response = string.Empty;
            List<ServiceCentre> serviceCentres = new List<ServiceCentre>();

            if (NetworkManager.Instance.HasInternetConnection())
            {
                json_response = GetFromCache(false);
            }
            else
            {

                json_response = GetFromCache(true);

                if (string.IsNullOrWhiteSpace(json_response))
                {
                    throw new System.Exception("Could not load site list.");
                }
            }

            if (string.IsNullOrWhiteSpace(json_response))
            {
                var action = $"/servicecentre/getall";

                // Called with a null token. If it returns null, nothing is cached and the empty
                // list created above is returned.
                var data = await ServiceCaller.GetDataFromReg<List<ServiceCentre>>(null, action);

                if (data != null)
                {
                    serviceCentres = data;
                    PutInCache(JsonConvert.SerializeObject(data));
                }
            }
            else
            {
                // Reads the file a second time with force set rather than reusing json_response,
                // so this read cannot fail the 24-hour check even if the first read only just
                // passed it.
                serviceCentres = JsonConvert.DeserializeObject<List<ServiceCentre>>(GetFromCache(true));
            }

     
            return serviceCentres;
        }
    }
}
