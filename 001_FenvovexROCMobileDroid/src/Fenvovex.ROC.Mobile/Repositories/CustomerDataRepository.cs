/*
 * Wraps the customer, invitation and user-admin web calls behind one repository. GetData caches
 * the full asset list in a static field, so every instance shares one cache for the life of the
 * process, and GetDataFromCache reads that cache without any network call. The remaining methods
 * forward straight to ServiceCaller: the read calls return its parsed result, and the registration
 * posts return its success flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile
{
    public class CustomerDataRepository : ICustomerDataRepository
    {
        /// <summary>
        /// Because the field is static, an instance created anywhere, such as in
        /// UserInfo.GetMyCustomer, sees data fetched through another instance. It stays null until
        /// GetData first stores a result.
        /// </summary>
        private static CustomerData _data;

        public CustomerDataRepository()
        {
        }

        /// <summary>
        /// Never fetches. Returns null if GetData has not yet stored a result.
        /// </summary>
        public CustomerData GetDataFromCache()
        {
            return _data;
        }

        public async Task<CustomerData> GetData(string access_token, bool forceRefresh = false)
        {
            try
            {

                // The cache short-circuits unless forceRefresh is set, so a plain call after a
                // successful load never reaches the network.
                if (!forceRefresh && _data != null)
                {
                    return _data;
                }

                CustomerData customerData = await ServiceCaller.GetData<CustomerData>(access_token, "/assets/getall");

                if (customerData != null)
                {
                    // Copies each agreement information's coordinates onto its site, so later
                    // readers of the site find the location there. The loop assumes that
                    // agreementInformations and each agreement.site are non-null. A null throws
                    // NullReferenceException, which reaches the catch below.
                    foreach (var agreement in customerData.agreementInformations)
                    {
                        // fill site agreement with extra info - that is in the agreement information
                        agreement.agreement.site.latitude = agreement.latitude;
                        agreement.agreement.site.longitude = agreement.longitude;
                    }
                    // The cache is replaced only after every coordinate has been copied, so an
                    // exception in the loop leaves the previous cached data in place.
                    _data = customerData;
                    return customerData;
                }

                // A null response keeps and returns the previous cache, which may itself still be
                // null.
                return _data;
            }
            catch (Exception ex)
            {
                // Every failure propagates to the caller; nothing is swallowed here.
                throw ex;
            }
        }
        public async Task<CustomerId> GetMy(string access_token)
        {
            var action = $"/customer/my";
            return await ServiceCaller.GetData<CustomerId>(access_token, action);
        }
        public async Task<List<CustomerId>> GetAll(string access_token)
        {
            var action = $"/customer/getAll";
            return await ServiceCaller.GetData<List<CustomerId>>(access_token, action);
        }

        public async Task<List<List<CustomerDownloadModel>>> GetInvites(string access_token, string customerCode)
        {
            // customerCode is appended as given, with no URL escaping, so it must already be valid
            // inside a query string. The same holds for customerNumber in GetActiveUsers.
            var action = $"/invitation/GetAll?customerCode=" + customerCode;
            return await ServiceCaller.GetDataFromReg<List<List<CustomerDownloadModel>>>(access_token, action);
        }
        public async Task<bool> CreateInvite(string access_token, CreateUserModel customer)
        {
            var action = $"/invitation/create";

            // The registration posts return only a bool from ServiceCaller, not a response body.
            return await ServiceCaller.PostDataRegistration<CreateUserModel>(access_token, action, customer);
        }

        public async Task<bool> CancelInvite(string access_token, PostUserModel customer)
        {
            var action = $"/invitation/cancel";

            return await ServiceCaller.PostDataRegistration<PostUserModel>(access_token, action, customer);
        }
        public async Task<bool> ResendInvite(string access_token, PostUserModel customer)
        {
            var action = $"/invitation/resend";

            return await ServiceCaller.PostDataRegistration<PostUserModel>(access_token, action, customer);
        }

        public async Task<bool> DemoteUser(string access_token, UserAdminStatusModel customer)
        {
            var action = $"/user/demote";

            return await ServiceCaller.PostDataRegistration<UserAdminStatusModel>(access_token, action, customer);
        }
        public async Task<bool> PromoteUser(string access_token, UserAdminStatusModel customer)
        {
            var action = $"/user/promote";

            return await ServiceCaller.PostDataRegistration<UserAdminStatusModel>(access_token, action, customer);
        }
        public async Task<bool> RemoveUser(string access_token, UserAdminStatusModel customer)
        {
            var action = $"/user/remove";

            return await ServiceCaller.PostDataRegistration<UserAdminStatusModel>(access_token, action, customer);
        }
        public async Task<List<ActiveUsersModel>> GetActiveUsers(string access_token, string customerNumber)
        {
            var action = $"/user/getActive?customerCode=" + customerNumber;

            return await ServiceCaller.GetDataFromReg<List<ActiveUsersModel>>(access_token, action);
        }


    }


}
