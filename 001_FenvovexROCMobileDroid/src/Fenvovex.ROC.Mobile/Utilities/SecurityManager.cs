/*
 * Lazily created singleton that forwards file-protection requests to a platform ISecurityManager
 * set in Manager. While Manager is null, SetFileProtection does nothing, so the cached settings
 * file is written without it.
 */
namespace Fenvovex.ROC.Mobile
{
    public class SecurityManager : ISecurityManager
    {
        private static SecurityManager instance;

        private SecurityManager()
        {

        }

        public ISecurityManager Manager { get; set;  }

        public static SecurityManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SecurityManager();
                }

                return instance;
            }
        }

        public void SetFileProtection(string fileName)
        {
            if (Manager != null)
            {
                Manager.SetFileProtection(fileName);
            }
        }
    }
}
