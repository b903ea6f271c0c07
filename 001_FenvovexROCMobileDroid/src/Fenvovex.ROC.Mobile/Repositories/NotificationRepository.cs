using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.IO;

namespace Fenvovex.ROC.Mobile
{
    public class Notification
    {
        public Int32 ID { get; set; }
        public string AssetName { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public DateTime Created { get; set; }
        public bool IsRead { get; set; }
    }

    /// <summary>
    /// Read state is kept only on the device, as a JSON list of ids in notifications.json under the
    /// personal folder. IsRead is filled in from that file after each fetch.
    /// </summary>
    public class NotificationRepository : INotificationRepository
    {
        private static List<Notification> Notifications { get; set; }

        public NotificationRepository()
        {

        }

        /// <summary>
        /// Returns the list newest first, or null when the service returns no data.
        /// </summary>
        public async Task<List<Notification>> GetAll(string access_token)
        {
            var action = $"/notifications/getAll";

            var data = await ServiceCaller.GetData<List<Notification>>(access_token, action);

            if (data != null)
            {
                LoadNotificationStatus(data);
                return data.OrderByDescending(n => n.Created).ToList();
            }

            return null;
        }

        public async Task<List<Notification>> GetFromDate(string access_token, string filterDate)
        {
            var action = $"/notifications/fromDate/{filterDate}";

            var data = await ServiceCaller.GetData<List<Notification>>(access_token, action);

            if (data != null)
            {
                LoadNotificationStatus(data);
                return data.OrderByDescending(n => n.Created).ToList();
            }

            return null;
        }

        /// <summary>
        /// The date filter runs on the client, after every notification for the asset has been
        /// fetched. Entries whose Created equals filterDate are kept.
        /// </summary>
        public async Task<List<Notification>> GetByAsset(string access_token, string assetName, DateTime filterDate)
        {
            var action = $"/notifications/getAll/{assetName}";

            var data = await ServiceCaller.GetData<List<Notification>>(access_token, action);

            if (data != null)
            {
                List<Notification> filteredNotifications = data.Where(f => f.Created >= filterDate).ToList();
                LoadNotificationStatus(filteredNotifications);
                return filteredNotifications.OrderByDescending(n => n.Created).ToList();
            }

            return null;
        }

        /// <summary>
        /// Marks the given items read in memory, then rewrites the whole file. Stored ids are read
        /// before the file is opened, because FileMode.Create truncates it.
        /// </summary>
        private void PersistNotificationStatus(List<Notification> notifications)
        {
            notifications.ForEach(n => n.IsRead = true);

            var existingIds = LoadNotificationStatus();
            IEnumerable<Int32> newIds = notifications.Select(n => n.ID);

            // Union drops duplicates. For example, stored [1,2] plus new [2,5] writes [1,2,5].
            var markedAsRead = JsonConvert.SerializeObject(existingIds.Union(newIds).Distinct().ToList());

            var pathToFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "notifications.json");

            using (var stream = File.Open(pathToFile, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            using (var writer = new StreamWriter(stream))
            {
                writer.Write(markedAsRead);
            }

            SecurityManager.Instance.SetFileProtection(pathToFile);
        }

        /// <summary>
        /// Returns the stored ids, or an empty list when the file is missing or empty. If a list is
        /// passed, matching items get IsRead set; it is never cleared here.
        /// </summary>
        private List<int> LoadNotificationStatus(List<Notification> notificationsToMark = null)
        {
            var pathToFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "notifications.json");

            if (File.Exists(pathToFile))
            {
                var markedAsRead = File.ReadAllText(pathToFile);

                if (string.IsNullOrEmpty(markedAsRead))
                {
                    return new List<Int32>();
                }

                var markedIds = JsonConvert.DeserializeObject<List<Int32>>(markedAsRead);

                if (notificationsToMark != null)
                {
                    notificationsToMark.Where(n => markedIds.Contains(n.ID)).ToList().ForEach(n => n.IsRead = true);
                }

                return markedIds;
            }

            return new List<Int32>();
        }

        public void MarkAsRead(string access_token, Notification notification)
        {
            var notificationsToMark = new List<Notification>();
            notificationsToMark.Add(notification);
            PersistNotificationStatus(notificationsToMark);
        }
    }
}
