// Stand-in for Google Maps Android API (Android.Gms.Maps, Android.Gms.Maps.Model): a map that keeps its markers, camera
// and open info window, shown as text by the console; `marker <n>` / `info <n>` tap a marker or its info window.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Gms.Maps
{
	public interface IOnMapReadyCallback
	{
		void OnMapReady(GoogleMap googleMap);
	}

	public class CameraUpdate : Java.Lang.Object
	{
		internal LatLng Target;
		internal float? Zoom;
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLng(LatLng latLng)
		{
			return new CameraUpdate { Target = latLng };
		}

		public static CameraUpdate ZoomTo(float zoom)
		{
			return new CameraUpdate { Zoom = zoom };
		}

		public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition)
		{
			return new CameraUpdate { Target = cameraPosition.Target, Zoom = cameraPosition.Zoom };
		}
	}

	public class GoogleMap : Java.Lang.Object
	{
		public interface IInfoWindowAdapter
		{
			View GetInfoContents(Marker marker);
			View GetInfoWindow(Marker marker);
		}

		public interface IOnInfoWindowClickListener
		{
			void OnInfoWindowClick(Marker marker);
		}

		internal readonly List<Marker> Markers = new List<Marker>();
		internal LatLng CameraTarget;
		internal float CameraZoom = 2;
		internal Marker InfoWindowMarker;
		internal View InfoWindowView;
		internal event Action Changed;
		IInfoWindowAdapter _infoWindowAdapter;
		IOnInfoWindowClickListener _infoWindowClickListener;

		internal GoogleMap()
		{
		}

		public Marker AddMarker(MarkerOptions options)
		{
			var marker = new Marker(options);
			Markers.Add(marker);
			Changed?.Invoke();
			return marker;
		}

		public void Clear()
		{
			Markers.Clear();
			SetInfoWindow(null, null);
		}

		public void MoveCamera(CameraUpdate update)
		{
			CameraTarget = update.Target ?? CameraTarget;
			CameraZoom = update.Zoom ?? CameraZoom;
			Changed?.Invoke();
		}

		public void AnimateCamera(CameraUpdate update)
		{
			// Moves at once; Google Maps animates the camera to the new position over time.
			MoveCamera(update);
		}

		public void SetInfoWindowAdapter(IInfoWindowAdapter adapter)
		{
			_infoWindowAdapter = adapter;
		}

		public void SetOnInfoWindowClickListener(IOnInfoWindowClickListener listener)
		{
			_infoWindowClickListener = listener;
		}

		internal void TapMarker(int n)
		{
			var marker = MarkerAt(n);
			View view = null;
			if (_infoWindowAdapter != null)
				view = _infoWindowAdapter.GetInfoWindow(marker) ?? _infoWindowAdapter.GetInfoContents(marker);
			if (view == null && marker.Options.Title == null)
				SetInfoWindow(null, null);
			else
				SetInfoWindow(marker, view);
		}

		internal void TapInfoWindow(int n)
		{
			var marker = MarkerAt(n);
			if (InfoWindowMarker != marker)
				throw new InvalidOperationException("no info window open for marker " + n);
			_infoWindowClickListener?.OnInfoWindowClick(marker);
		}

		Marker MarkerAt(int n)
		{
			if (n < 0 || n >= Markers.Count)
				throw new InvalidOperationException("no marker " + n);
			return Markers[n];
		}

		void SetInfoWindow(Marker marker, View view)
		{
			InfoWindowMarker = marker;
			InfoWindowView = view;
			Changed?.Invoke();
		}
	}

	// The view of a MapFragment. Its children are what the console prints: the camera, one line per marker, and the open
	// info window (the view from the app's adapter, or the title and snippet).
	public class MapView : FrameLayout, StandIn.IConsoleMap
	{
		readonly GoogleMap _map;

		internal MapView(Context context, GoogleMap map) : base(context)
		{
			_map = map;
			_map.Changed += Show;
		}

		public void TapMarker(int n)
		{
			_map.TapMarker(n);
		}

		public void TapInfoWindow(int n)
		{
			_map.TapInfoWindow(n);
		}

		void Show()
		{
			RemoveAllViews();
			if (_map.CameraTarget != null)
				AddView(new Camera(Context, "@" + _map.CameraTarget + " zoom " + _map.CameraZoom.ToString(CultureInfo.InvariantCulture)));
			for (int i = 0; i < _map.Markers.Count; i++)
			{
				var o = _map.Markers[i].Options;
				AddView(new Marker(Context, i + ": " + o.Title + " | " + o.Snippet + " @" + o.Position + (_map.InfoWindowMarker == _map.Markers[i] ? " (info window open)" : "")));
			}
			var open = _map.InfoWindowMarker;
			if (open != null)
				AddView(_map.InfoWindowView ?? new InfoWindow(Context, open.Options.Title + (open.Options.Snippet != null ? " | " + open.Options.Snippet : "")));
		}

		// Lines of the map's text: the console prints the kind (the type name) and the text.
		abstract class Line : View
		{
			readonly string _text;

			protected Line(Context context, string text) : base(context)
			{
				_text = text;
			}

			public override string ConsoleState => _text;
		}

		sealed class Camera : Line { public Camera(Context context, string text) : base(context, text) {} }
		sealed class Marker : Line { public Marker(Context context, string text) : base(context, text) {} }
		sealed class InfoWindow : Line { public InfoWindow(Context context, string text) : base(context, text) {} }
	}

	public class MapFragment : Fragment
	{
		readonly GoogleMap _map = new GoogleMap();
		MapView _view;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			return _view ?? (_view = new MapView(Activity, _map));
		}

		public void GetMapAsync(IOnMapReadyCallback callback)
		{
			StandIn.Device.Current.Post(() => callback.OnMapReady(_map));
		}
	}
}

namespace Android.Gms.Maps.Model
{
	public class LatLng : Java.Lang.Object
	{
		public LatLng(double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }
		public double Longitude { get; }

		public override string ToString()
		{
			return Latitude.ToString(CultureInfo.InvariantCulture) + "," + Longitude.ToString(CultureInfo.InvariantCulture);
		}
	}

	public sealed class CameraPosition : Java.Lang.Object
	{
		internal LatLng Target;
		internal float Zoom;

		public sealed class Builder
		{
			readonly CameraPosition _position = new CameraPosition();

			public Builder Target(LatLng target)
			{
				_position.Target = target;
				return this;
			}

			public Builder Zoom(float zoom)
			{
				_position.Zoom = zoom;
				return this;
			}

			public CameraPosition Build()
			{
				// Every Build returns this builder's one instance, so later Target or Zoom calls
				// change positions built before; Google Maps builds a new CameraPosition each
				// time.
				return _position;
			}
		}
	}

	public sealed class BitmapDescriptor : Java.Lang.Object
	{
	}

	public static class BitmapDescriptorFactory
	{
		public static BitmapDescriptor FromResource(int resourceId)
		{
			// The resource and bitmap are ignored and the marker icon setters are empty, so no
			// marker keeps an icon.
			return new BitmapDescriptor();
		}

		public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image)
		{
			return new BitmapDescriptor();
		}
	}

	public class MarkerOptions : Java.Lang.Object
	{
		internal LatLng Position;
		internal string Title;
		internal string Snippet;

		public MarkerOptions SetPosition(LatLng latLng)
		{
			Position = latLng;
			return this;
		}

		public MarkerOptions SetTitle(string title)
		{
			Title = title;
			return this;
		}

		public MarkerOptions SetSnippet(string snippet)
		{
			Snippet = snippet;
			return this;
		}

		public MarkerOptions SetIcon(BitmapDescriptor icon)
		{
			return this;
		}
	}

	public sealed class Marker : Java.Lang.Object
	{
		internal readonly MarkerOptions Options;

		internal Marker(MarkerOptions options)
		{
			Options = new MarkerOptions().SetPosition(options.Position).SetTitle(options.Title).SetSnippet(options.Snippet);
		}

		public string Title => Options.Title;
		public string Snippet => Options.Snippet;

		public void SetIcon(BitmapDescriptor icon)
		{
		}
	}
}
