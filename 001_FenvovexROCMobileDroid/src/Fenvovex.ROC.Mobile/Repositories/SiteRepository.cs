/*
 * Sends site edits to the API: a nickname change for one site, and a contact update for either all
 * sites or a list of site ids. Each edit is wrapped in a small request object that
 * ServiceCaller.PostData posts with the caller's token, and the response is read back as the
 * updated Site or Contact.
 */
using System;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    public class SiteRepository : ISiteRepository
    {
        public async Task<Site> UpdateSiteNickname(string access_token, int siteId, string nickName)
        {
            var action = $"/site/nickname";

            SiteNicknameRequest request = new SiteNicknameRequest()
            {
                
                SiteId = siteId,
                Nickname = nickName
            };

            return await ServiceCaller.PostData<Site>(access_token, action, request);
        }

        public async Task<Contact> UpdateSiteContact(string access_token, Contact contact, bool allSites, int[] siteIds)
        {
            var action = $"/mobilecontact";

            MobileContactRequest request = new MobileContactRequest();
            request.AllSites = allSites;
            request.Contact = contact;
            // allSites and siteIds are both passed through unchecked and sent together exactly as
            // given.
            request.SiteIdentifiers = siteIds;

            return await ServiceCaller.PostData<Contact>(access_token, action, request);
        }

    }

    public class SiteNicknameRequest
    {
        public int SiteId { get; set; }
        public string Nickname { get; set; }
    }


    public class MobileContactRequest
    {
        public Boolean AllSites { get; set; }
        public int[] SiteIdentifiers { get; set; }
        public Contact  Contact { get; set; }
    }


}
