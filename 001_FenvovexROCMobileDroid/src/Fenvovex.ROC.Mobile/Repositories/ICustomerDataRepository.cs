using System.Collections.Generic;
using System.Threading.Tasks;
using Fenvovex.ROC.Mobile.ProxyClasses;

namespace Fenvovex.ROC.Mobile
{
    public interface ICustomerDataRepository
    {
        /// <summary>
        /// Returns what GetData last stored, without a network call. It is null before the first
        /// stored response.
        /// </summary>
        CustomerData GetDataFromCache();
        /// <summary>
        /// forceRefresh skips the cached copy. A null response leaves the cache as it was.
        /// </summary>
        Task<CustomerData> GetData(string access_token, bool forceRefresh);
        Task<CustomerId> GetMy(string access_token);
        Task<List<CustomerId>> GetAll(string access_token);
        Task<List<List<CustomerDownloadModel>>> GetInvites(string access_token, string customerCode);
        Task<bool> CreateInvite(string access_token, CreateUserModel customer);
        Task<bool> CancelInvite(string access_token, PostUserModel customer);
        Task<bool> ResendInvite(string access_token, PostUserModel customer);
        Task<bool> DemoteUser(string access_token, UserAdminStatusModel customer);
        Task<bool> PromoteUser(string access_token, UserAdminStatusModel customer);
        Task<bool> RemoveUser(string access_token, UserAdminStatusModel customer);
        Task<List<ActiveUsersModel>> GetActiveUsers(string access_token, string customerNumber);
    }
}
