/*
 * Contract for fetching assets: all of them, one by name, or those of one site. Each call takes an
 * access token, a metric unit and a force-refresh flag.
 */
using Fenvovex.ROC.Mobile.ProxyClasses;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile
{
    public interface IAssetRepository
    {
        Task<List<Asset>> GetAssets(string access_token, string metricUnit, bool forceRefresh);
        Task<Asset> GetAssetById(string access_token, string assetName, string metricUnit, bool forceRefresh);
        Task<List<Asset>> GetAssetsBySite(string access_token, int siteID, string metricUnit, bool forceRefresh);
    }
}
