using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    public interface IServiceCentreRepository
    {
        /// <summary>
        /// Throws when offline and no cached file exists.
        /// </summary>
        Task<List<ServiceCentre>> GetServiceCentres();
    }
}
