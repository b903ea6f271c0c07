using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    /// <summary>
    /// Loads the caller's customer together with its pending and accepted invitations, using the
    /// given access token.
    /// </summary>
    public interface IInviteRepository
    {
        Task<CustomerInviteModel> GetData(string access_token);
    }
}
