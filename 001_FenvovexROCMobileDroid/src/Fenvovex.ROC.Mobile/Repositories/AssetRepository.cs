using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Fenvovex.ROC.Mobile
{
    /// <summary>
    /// Assets come from the customer data. Aliases are kept locally in assetaliases.json, at most
    /// one per asset ID.
    /// </summary>
    public class AssetRepository : IAssetRepository
    {
        private const string FILENAME = "assetaliases.json";

        /// <summary>
        /// Returns null when there is no customer data. forceRefresh is passed straight to
        /// CustomerDataRepository.
        /// </summary>
        public async Task<List<Asset>> GetAssets(string access_token, string metricUnit, bool forceRefresh)
        {
            var data = await new CustomerDataRepository().GetData(access_token, forceRefresh);
            return data != null ? data.Assets(metricUnit) : null;
        }

        /// <summary>
        /// assetName is compared with the plant number with and without the alias. The first match
        /// wins, and the result is null when nothing matches or there is no data.
        /// </summary>
        public async Task<Asset> GetAssetById(string access_token, string assetName, string metricUnit, bool forceRefresh = false)
        {
            var assets = await GetAssets(access_token, metricUnit, forceRefresh);
            return assets?.FirstOrDefault(a => IsNamed(a, assetName));
        }

        /// <summary>
        /// Every asset must have a Site, because a null Site throws here.
        /// </summary>
        public async Task<List<Asset>> GetAssetsBySite(string access_token, int siteID, string metricUnit, bool forceRefresh)
        {
            var assets = await GetAssets(access_token, metricUnit, forceRefresh);
            return assets?.Where(a => a.Site.ID == siteID).ToList();
        }

        /// <summary>
        /// Uses only the cached customer data and never the service. It gives false when nothing is
        /// cached.
        /// </summary>
        public bool CheckAssetByIdFromCache(string assetName, string metricUnit)
        {
            var data = new CustomerDataRepository().GetDataFromCache();
            return data != null && data.Assets(metricUnit).Any(a => IsNamed(a, assetName));
        }

        // an asset is found by its plant number or by the alias the user gave it
        private static bool IsNamed(Asset asset, string name)
        {
            return asset.PlantNumberNoAlias == name || asset.PlantNumber == name;
        }

        /// <summary>
        /// Returns null when the file is missing or the asset has no alias.
        /// </summary>
        public string GetAliasForAsset(int assetId)
        {
            var alias = LoadAliases().FirstOrDefault(a => a.AssetId == assetId);
            return alias?.Alias;
        }

        /// <summary>
        /// Removing before adding keeps at most one alias per asset ID. A null alias is stored as
        /// given.
        /// </summary>
        public void SetAliasForAsset(int assetId, string alias)
        {
            var aliases = LoadAliases();
            aliases.RemoveAll(a => a.AssetId == assetId);
            aliases.Add(new AssetAlias { AssetId = assetId, Alias = alias });

            var pathToFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), FILENAME);

            // The whole list is rewritten each time, and FileMode.Create drops the old contents
            // first.
            using (var stream = File.Open(pathToFile, FileMode.Create, FileAccess.Write))
            using (var writer = new StreamWriter(stream))
            {
                writer.Write(JsonConvert.SerializeObject(aliases));
            }

            // Runs after the writer is disposed, so the protection covers the complete file.
            SecurityManager.Instance.SetFileProtection(pathToFile);
        }

        /// <summary>
        /// A missing file or a file holding JSON null both give an empty list. Malformed JSON
        /// throws from DeserializeObject.
        /// </summary>
        private List<AssetAlias> LoadAliases()
        {
            var pathToFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), FILENAME);

            if (!File.Exists(pathToFile))
            {
                return new List<AssetAlias>();
            }

            return JsonConvert.DeserializeObject<List<AssetAlias>>(File.ReadAllText(pathToFile)) ?? new List<AssetAlias>();
        }
    }
}
