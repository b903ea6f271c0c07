using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    /// <summary>
    /// The shown implementation may answer from a cached file instead of the service.
    /// </summary>
    public interface IEnquirySettingRepository
    {
        Task<List<EnquirySetting>> GetEnquirySettings();
    }
}
