using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    /// <summary>
    /// Takes the access token separately from the enquiry it sends.
    /// </summary>
    public interface IEnquiryRepository
    {
        Task<bool> SendEnquiry(string access_token, EnquiryRequest request);
    }
}
