using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile
{
    public interface INotificationRepository
    {
        Task<List<Notification>> GetAll(string access_token);
        /// <summary>
        /// The date is given as a string here but as a DateTime to GetByAsset.
        /// </summary>
        Task<List<Notification>> GetFromDate(string access_token, string filterDate);
        Task<List<Notification>> GetByAsset(string access_token, string assetName, DateTime filterDate);
        void MarkAsRead(string access_token, Notification notification);
    }
}
