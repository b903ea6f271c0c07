/*
 * Android implementation of IConnectionMonitor that reads connectivity from the application
 * context, so no activity is needed.
 */
using Android.Net;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class NetworkManagerDelegate : IConnectionMonitor
	{
		public NetworkManagerDelegate()
		{
		}

		public bool HasInternetConnection()
		{
			var connectivityManager = (ConnectivityManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.ConnectivityService);
			var activeConnection = connectivityManager.ActiveNetworkInfo;
			// A null active network means there is no connection.
			return (activeConnection != null) && activeConnection.IsConnected;
		}
	}
}
