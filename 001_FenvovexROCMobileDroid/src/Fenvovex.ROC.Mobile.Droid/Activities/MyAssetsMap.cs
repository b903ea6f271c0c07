/*
 * Map screen that shows one pin per site, or, when a site id arrives in the "ChosenSite" extra,
 * one pin per asset of that site. OnCreate reads the id and wires the buttons and navigation, then
 * RefreshDataAsync loads customer data and requests the map only after the site or asset list is
 * filled, so OnMapReady reads loaded lists. OnMapReady adds markers to _mList, which it shares
 * with the info window adapter, and sets this activity as the info window click listener. Each
 * snippet joins display text and a plant number with "######"; a click reads the part after it and
 * opens site details.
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
	public class MyAssetsMap : AppBaseActivity, IOnMapReadyCallback, GoogleMap.IOnInfoWindowClickListener
	{
		List<Site> _sites = new List<Site> ();
		List<Marker> _mList = new List<Marker>();
		List<Asset> _assets = new List<Asset> ();
		MapFragment _mapFragment;
		GoogleMap _gMap;
		ImageButton _assetSearchButton;
		UserInfo_Droid _theUser;
		/// <summary>
		/// Zero means no site was chosen, so every site is shown.
		/// </summary>
		int _siteId;

	
		protected override async void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView(Resource.Layout.MyAssetsMap);			
			_theUser = UserInfo<UserInfo_Droid>.Instance;
			_assetSearchButton = FindViewById<ImageButton> (Resource.Id.assetSearch);
			Button myAssetList = FindViewById<Button> (Resource.Id.myAssetsList);

			// Stays 0 when the extra is missing or empty.
			if (Intent.GetStringExtra ("ChosenSite") != null && !String.IsNullOrEmpty(Intent.GetStringExtra ("ChosenSite")))			
				_siteId = Int32.Parse (Intent.GetStringExtra ("ChosenSite"));



			_assetSearchButton.Click += HandleAssetSearch;	
			myAssetList.Click += HandleMyAssetList;	

			var navHelper = new NavigationHelper(this);
			navHelper.SetupLoggedInNav(FindViewById<RelativeLayout> (Resource.Id.navView), MemberNavState.MyAssets);
		
			// Awaited last, after the buttons and navigation are already set up.
			await RefreshDataAsync();
		}



		public void OnMapReady (GoogleMap googleMap)
		{
			_gMap = googleMap;			
			// The pin type must match the markers added, so the adapter resets them to the same
			// icons they were created with.
			if (_siteId == 0) {
				AddMarkers();   //Present ALL assets cluster pins
				_gMap.SetInfoWindowAdapter(new GoogleMaps_InfoWindowAdapter(this, _mList, GoogleMapPinType.Sites));
			} else {
				//If a site has been selected (from the AssetDetail page or MyASsets list)...
				AddAssetMarkers();				
				_gMap.SetInfoWindowAdapter (new GoogleMaps_InfoWindowAdapter (this, _mList, GoogleMapPinType.Assets));
			}
			_gMap.SetOnInfoWindowClickListener(this);
		}

		void AddAssetMarkers ()
		{
			try {				
				// Each pass recentres at zoom 13 on that asset, so the camera ends on the last
				// asset in the list.
				foreach (var theAsset in _assets) {									
					//for each asset, set the pin and a position data					
					MarkerOptions pin = new MarkerOptions ();
					pin.SetPosition (new LatLng (theAsset.Position.Latitude, theAsset.Position.Longitude))
						.SetTitle (theAsset.Category + " " + theAsset.PlantNumberNoAlias)												
						.SetSnippet (theAsset.RunStatus + "######" + theAsset.PlantNumberNoAlias) //Separator
						.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.pin));
					_mList.Add (_gMap.AddMarker (pin));
					
					//Zoom					
					LatLng position = new LatLng(theAsset.Position.Latitude, theAsset.Position.Longitude);					
					_gMap.MoveCamera(CameraUpdateFactory.NewLatLng(position));					
					_gMap.AnimateCamera(CameraUpdateFactory.ZoomTo(13));
					
					var cameraPosition = new CameraPosition.Builder()
		                    .Target(position)
		                    .Zoom(13)                   
		                    .Build();
			 
					_gMap.AnimateCamera(CameraUpdateFactory.NewCameraPosition(cameraPosition));
				}
			}
			catch (TimeoutException) {
				Toast.MakeText(BaseContext, GetString(Resource.String.serverError), ToastLength.Long).Show();
			}
		}

		void AddMarkers()
		{
			try {				
				foreach (var theSite in _sites) {									
				
					//for each site, set the pin and a position data						
					MarkerOptions pin = new MarkerOptions ();
					pin.SetPosition (new LatLng (theSite.Position.Latitude, theSite.Position.Longitude))
						.SetTitle (theSite.Name);

					//Pluralise
					string units = (theSite.Assets.Count > 1) ? GetString(Resource.String.map_asset_count_plural) : GetString(Resource.String.map_asset_count_singular);
					//Site can be identified by second part of snippet as id is hidden from user...
					pin.SetSnippet (theSite.Assets.Count.ToString () + " " + units +"######" + theSite.Assets [0].PlantNumber); //Separator
					
					
					//Set relevant asset/site/scp pins in their initial state
					var theMapDrawable = IconHelper.DrawTextToBitmap (this.BaseContext, Resource.Drawable.bubble, theSite.Assets.Count.ToString ());			
					pin.SetIcon(BitmapDescriptorFactory.FromBitmap(theMapDrawable));					

					_mList.Add (_gMap.AddMarker (pin));
				}				

				//Zoom					
				if (_sites != null && _sites.Count > 0) {
					LatLng position = new LatLng (_sites [0].Position.Latitude, _sites [0].Position.Longitude);
					_gMap.MoveCamera (CameraUpdateFactory.NewLatLng (position));

					var cameraPosition = new CameraPosition.Builder ()
			                    .Target (position)
			                    .Zoom (6)                   
			                    .Build ();
				 
					_gMap.AnimateCamera (CameraUpdateFactory.NewCameraPosition (cameraPosition));	
				}
			}
			catch (TimeoutException) {
				Toast.MakeText(BaseContext, GetString(Resource.String.serverError), ToastLength.Long).Show();
			}
		}

		public void OnInfoWindowClick (Marker marker)
		{			
			//Go to site
			String plantNumber = marker.Snippet.Split (new string[]{"######"}, StringSplitOptions.RemoveEmptyEntries) [1];
			Android.Content.Intent intent = new Android.Content.Intent (this.BaseContext, typeof(SiteDetail));
			intent.PutExtra ("ChosenAsset", plantNumber);
			this.StartActivity (intent);
		}
	
		void HandleAssetSearch (object sender, EventArgs e)
		{
			Android.Content.Intent intent = new Android.Content.Intent (this, typeof(AssetSearch));			
			this.StartActivity (intent);
		}
		void HandleMyAssetList (object sender, EventArgs e)
		{
			Android.Content.Intent intent = new Android.Content.Intent (this, typeof(MyAssets));
			// ClearTop reuses a MyAssets activity already in the back stack instead of adding
			// another.
			intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
			this.StartActivity(intent);
		}
		
		async Task RefreshDataAsync ()
		{
			var repository = new CustomerDataRepository ();
			var customerData = await repository.GetData (_theUser.AUTH_TOKEN);

			if (customerData != null)
			{
				var scale = StringHelpers.ComputeTempScale (_theUser.Preferences.MetricUnit);
				//What do we have to show on the map?
				if (_siteId == 0) {   //User has not clicked on an Asset listing, and so would like to see all sites.
					_sites = customerData.Sites (scale);	
				} else {  //Display the assets rather than the sites.
					// Keeps only the assets of the site whose ID matches the chosen one.
					_assets = customerData.Sites (scale).Find (s => s.ID == _siteId).Assets;
				}				
			}
			
			// The map is requested only after loading; OnMapReady is the callback that places the
			// markers.
			_mapFragment = FragmentManager.FindFragmentById<MapFragment> (Resource.Id.map_me);
			_mapFragment.GetMapAsync(this);
		}			
	}
}
