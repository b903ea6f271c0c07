/*
 * Map screen for a single asset whose plant number arrives in the "ChosenAsset" extra. OnCreate
 * wires the list and search buttons and navigation, then RefreshDataAsync fetches that asset in
 * the user's temperature scale before requesting the map. OnMapReady can therefore place the
 * asset's single marker and zoom to it. The asset-style info window adapter swaps the pin to its
 * active icon on tap, and tapping the window opens asset details flagged as coming from this map.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps.Model;
using Android.Gms.Maps;
using Android.Graphics;

namespace Fenvovex.ROC.Mobile.Droid
{
	[Activity (NoHistory = false, Theme = "@style/Theme.Welcome")]			
	public class MyAssetsMap_Assets : AppBaseActivity, IOnMapReadyCallback, GoogleMap.IOnInfoWindowClickListener
	{
		List<Marker> _mList = new List<Marker>();
		MapFragment _mapFragment;
		GoogleMap _gMap;
		/// <summary>
		/// Set by RefreshDataAsync before the map is requested; read by AddMarkers and
		/// OnInfoWindowClick.
		/// </summary>
		Asset _theAsset;		
		ImageButton _assetSearchButton;

		protected override async void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView(Resource.Layout.MyAssetsMap);	
			_assetSearchButton = FindViewById<ImageButton> (Resource.Id.assetSearch);

			Button myAssetList = FindViewById<Button> (Resource.Id.myAssetsList);		
			myAssetList.Click += delegate 
			{
				Android.Content.Intent intent = new Android.Content.Intent (this, typeof(MyAssets));
				intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
				// ClearTop reuses a MyAssets activity already in the back stack instead of adding
				// another.
				this.StartActivity(intent);
			};
			
			_assetSearchButton.Click += HandleAssetSearch;				
			var navHelper = new NavigationHelper(this);
			navHelper.SetupLoggedInNav(FindViewById<RelativeLayout> (Resource.Id.navView), MemberNavState.MyAssets);
			
			await RefreshDataAsync();								
		}

		public void OnMapReady (GoogleMap googleMap)
		{
			_gMap = googleMap;
			AddMarkers();

			// The list holds this asset's single marker, so a tap switches it between pin and
			// pin_active.
			_gMap.SetInfoWindowAdapter(new GoogleMaps_InfoWindowAdapter(this, _mList, GoogleMapPinType.Assets));
			_gMap.SetOnInfoWindowClickListener(this);
		}

		void HandleAssetSearch (object sender, EventArgs e)
		{
			Android.Content.Intent intent = new Android.Content.Intent (this, typeof(AssetSearch));			
			this.StartActivity (intent);
		}

		void AddMarkers ()
		{			
			try {										
				//for each asset, set the pin to the marker and a position data					
				MarkerOptions pin = new MarkerOptions ();
				// Uses the same "status######plant number" snippet format as MyAssetsMap, so the
				// info window shows the run status.
				pin.SetPosition (new LatLng (_theAsset.Position.Latitude, _theAsset.Position.Longitude))
					.SetTitle (_theAsset.Category + " " + _theAsset.PlantNumberNoAlias)											
					.SetSnippet (_theAsset.RunStatus + "######" + _theAsset.PlantNumberNoAlias) //Separator					
					.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.pin));
				_mList.Add (_gMap.AddMarker (pin));
				
				//Zoom					
				LatLng position = new LatLng(_theAsset.Position.Latitude, _theAsset.Position.Longitude);					
				_gMap.MoveCamera(CameraUpdateFactory.NewLatLng(position));					
				// Zoom 14 is one step closer than the 13 used when showing all assets of a site.
				_gMap.AnimateCamera(CameraUpdateFactory.ZoomTo(14));
				
				var cameraPosition = new CameraPosition.Builder()
	                    .Target(position)
	                    .Zoom(14)                   
	                    .Build();
		 
				_gMap.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition));			
			}
			catch (TimeoutException) {
				Toast.MakeText(BaseContext, GetString(Resource.String.serverError), ToastLength.Long).Show();
			}
		}

		public void OnInfoWindowClick (Marker marker)
		{			
			Android.Content.Intent intent = new Android.Content.Intent (this.BaseContext, typeof(AssetDetail));
			// Reads the stored asset, not the snippet, since this map has only one marker.
			intent.PutExtra ("ChosenAsset", _theAsset.PlantNumberNoAlias);
			// Marks the origin for AssetDetail, as FromAssetSearch does for the search list.
			intent.PutExtra ("FromAssetMap", "1");
			this.StartActivity (intent);
		}

		async Task RefreshDataAsync ()
		{
			var plantNumber = Intent.GetStringExtra ("ChosenAsset");
			
			var repository = new AssetRepository();
			var scale = StringHelpers.ComputeTempScale(UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit);
			// Looks the asset up by plant number with the user's auth token and temperature scale.
			_theAsset = await repository.GetAssetById(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, plantNumber, scale);
			_mapFragment = FragmentManager.FindFragmentById<MapFragment> (Resource.Id.map_me);
			_mapFragment.GetMapAsync(this);
		}
		
	}
}
