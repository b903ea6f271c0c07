/*
 * Lazily created singleton that answers whether the device is online by delegating to a platform
 * IConnectionMonitor set in Manager. Until Manager is set it reports offline, which makes
 * ServiceCaller skip every request.
 */
namespace Fenvovex.ROC.Mobile
{
    public class NetworkManager : IConnectionMonitor
    {
        private static NetworkManager instance;

        private NetworkManager()
        {

        }

        public IConnectionMonitor Manager { get; set; }

        public static NetworkManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetworkManager();
                }

                return instance;
            }
        }

        public bool HasInternetConnection()
        {
            if (Manager == null)
            {
                return false;
            }
            return Manager.HasInternetConnection();
        }


    }
}
