namespace Fenvovex.ROC.Mobile
{
    public interface IConnectionMonitor
    {
        bool HasInternetConnection();
    }
}
