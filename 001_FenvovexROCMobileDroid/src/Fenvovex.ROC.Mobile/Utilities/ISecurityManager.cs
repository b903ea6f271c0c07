namespace Fenvovex.ROC.Mobile
{
    public interface ISecurityManager
    {
        void SetFileProtection(string fileName);
    }
}
