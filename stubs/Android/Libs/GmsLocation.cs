// Stand-in for Google Play services (Android.Gms.Common, Android.Gms.Common.Apis, Android.Gms.Location, Android.Gms.Security):
// the API client connects (reported a turn after the work posted with it) and the fused location is the device's location
// (DeviceOptions.Latitude/Longitude).
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Gms.Common;

namespace Android.Gms.Common
{
	public class ConnectionResult : Java.Lang.Object
	{
	}
}

namespace Android.Gms.Common.Apis
{
	public class Api : Java.Lang.Object
	{
		internal Api()
		{
		}
	}

	public abstract class GoogleApiClient : Java.Lang.Object
	{
		public abstract void Connect();
		public abstract void Disconnect();

		public interface IConnectionCallbacks
		{
			void OnConnected(Bundle connectionHint);
			void OnConnectionSuspended(int cause);
		}

		public interface IOnConnectionFailedListener
		{
			void OnConnectionFailed(ConnectionResult result);
		}

		public class Builder
		{
			readonly List<IConnectionCallbacks> _callbacks = new List<IConnectionCallbacks>();

			public Builder(Context context)
			{
			}

			public Builder AddApi(Api api)
			{
				return this;
			}

			public Builder AddConnectionCallbacks(IConnectionCallbacks listener)
			{
				_callbacks.Add(listener);
				return this;
			}

			// Connecting never fails here, so the listener is never called.
			public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener)
			{
				return this;
			}

			public GoogleApiClient Build()
			{
				return new Client(_callbacks);
			}
		}

		sealed class Client : GoogleApiClient
		{
			readonly List<IConnectionCallbacks> _callbacks;
			bool _connected, _wanted;

			internal Client(List<IConnectionCallbacks> callbacks)
			{
				_callbacks = callbacks;
			}

			// Play services are always present here: the connection succeeds and is reported on the UI thread, a turn after
			// the work posted with it (a map in the layout is ready first), as the answer comes from another process.
			public override void Connect()
			{
				var device = StandIn.Device.Current;
				_wanted = true;
				device.Post(() => device.Post(() =>
				{
					if (_connected || !_wanted)
						return;
					_connected = true;
					foreach (var callback in _callbacks)
						callback.OnConnected(null);
				}));
			}

			// a connection under way is dropped too
			public override void Disconnect()
			{
				_wanted = false;
				_connected = false;
			}
		}
	}
}

namespace Android.Gms.Location
{
	using Android.Gms.Common.Apis;
	using Android.Locations;

	public interface IFusedLocationProviderApi
	{
		Location GetLastLocation(GoogleApiClient client);
	}

	public static class LocationServices
	{
		public static Api API { get; } = new Api();

		public static IFusedLocationProviderApi FusedLocationApi { get; } = new FusedLocationProvider();

		sealed class FusedLocationProvider : IFusedLocationProviderApi
		{
			/// <summary>
			/// The client is ignored in this stub, so a location comes back even before the client
			/// connects. Play services throws IllegalStateException when the client is not
			/// connected.
			/// </summary>
			public Location GetLastLocation(GoogleApiClient client)
			{
				var options = StandIn.Device.Current.Options;
				if (options.Latitude == null || options.Longitude == null)
					return null;
				return new Location("fused") { Latitude = options.Latitude.Value, Longitude = options.Longitude.Value };
			}
		}
	}
}

namespace Android.Gms.Security
{
	// The app imports this namespace only.
	public static class ProviderInstaller
	{
	}
}
