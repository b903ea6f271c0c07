using System.Threading.Tasks;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile
{
    public interface ISiteRepository
    {
        Task<Site> UpdateSiteNickname(string access_token, int siteId, string nickName);
        Task<Contact> UpdateSiteContact(string access_token, Contact contact, bool allSites, int[] siteIds);
    }
}
