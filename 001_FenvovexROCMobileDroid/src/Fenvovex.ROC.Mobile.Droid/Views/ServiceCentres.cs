using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;

namespace Fenvovex.ROC.Mobile.Droid
{
	/// <summary>
	/// Map readiness, the centres list and the device location arrive in any order. Each handler
	/// checks whether the others are already there.
	/// </summary>
	[Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
	public class ServiceCentres : AppBaseActivity, IOnMapReadyCallback, GoogleMap.IOnInfoWindowClickListener, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
	{
		public ServiceCentres()
		{
		}

		#region Fields
        private MapFragment _mapFragment;
		private GoogleMap _gMap;
		/// <summary>
		/// Starts empty, so AddMarkers before the load finishes adds nothing.
		/// </summary>
		private List<ServiceCentre> _serviceCentres = new List<ServiceCentre>();
		private Location _currentLocation;
		/// <summary>
		/// The info window adapter is given this same list, so it must be cleared in place, never
		/// replaced.
		/// </summary>
		private List<Marker> _mList = new List<Marker>();
		/// <summary>
		/// Ensures the camera is positioned at most once.
		/// </summary>
		private bool _positionLoaded;
		private ServiceCentre _selectedCentre; 

		private EditText _searchInput;
		private Button _searchButton;
		private GoogleApiClient _googleApiClient;
		#endregion

        #region Events
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ServiceCentres);
            InitializeLocationManager();
            LoadServiceCentres();

            _mapFragment = FragmentManager.FindFragmentById<MapFragment>(Resource.Id.maps_view);
            _mapFragment.GetMapAsync(this);

			_searchInput = FindViewById<EditText>(Resource.Id.SearchInput);
			_searchButton = FindViewById<Button>(Resource.Id.SearchButton);
			_searchButton.Click += HandleSearchClick;

            //Setup nav
            NavigationHelper v_navigation = new NavigationHelper(this, null);
            if (UserInfo_Droid.Instance.Preferences.isLoggedInRoute)
            {
                v_navigation.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.footerMenuView),
                    MemberNavState.Discover);
            }
            v_navigation.SetUpBackButton(typeof(Discover), GetString(Resource.String.Menutitle_discover), GetString(Resource.String.servicecentre_nav_heading));
        }
		
		private void HandleSearchClick(object sender, EventArgs e)
		{
			if (_gMap != null)
			{		
                // Empties the shared marker list in place, and removes the markers from the map.
                _mList.Clear();
                _gMap.Clear();
				// Case-insensitive substring match on address or name. An empty search matches
				// every centre, because IndexOf("") is 0.
				foreach (var centre in _serviceCentres.Where(f => f.Address.IndexOf(_searchInput.Text, System.StringComparison.InvariantCultureIgnoreCase) > -1 || f.Name.IndexOf(_searchInput.Text, System.StringComparison.InvariantCultureIgnoreCase) > -1))
				{
					var pin = new MarkerOptions();
					pin.SetPosition(new LatLng(centre.Position.Latitude, centre.Position.Longitude));
					pin.SetTitle(centre.Name);
					// The snippet holds the telephone and ID joined by "######", for example
					// "0123######42". DisplayActionDialog reads the ID back from part [1].
					pin.SetSnippet(centre.Telephone + "######" + centre.ID);
					pin.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_pin));

					_mList.Add(_gMap.AddMarker(pin));
				}
			}
		}

		/// <summary>
		/// Connection is asynchronous; OnConnected runs once it succeeds.
		/// </summary>
		private void InitializeLocationManager()
		{
			_googleApiClient = new GoogleApiClient.Builder(this)
				.AddApi(Android.Gms.Location.LocationServices.API)
				.AddConnectionCallbacks(this)
				.AddOnConnectionFailedListener(this)
				.Build();
			_googleApiClient.Connect();
		}
        
        /// <summary>
        /// Adds markers for whatever centres have loaded so far. LoadServiceCentres adds them if
        /// they come later.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap)
        {
            _gMap = googleMap;
			AddMarkers();
			_gMap.SetInfoWindowAdapter(new GoogleMaps_InfoWindowAdapter(this, _mList, GoogleMapPinType.ServiceCentre));
            _gMap.SetOnInfoWindowClickListener(this);
			// the location came before the map: move to it now
			if (_currentLocation != null)
				OnConnected(null);
        }

		/// <summary>
		/// The location client is disconnected before the activity is torn down.
		/// </summary>
		protected override void OnDestroy()
		{
			_googleApiClient.Disconnect();
			base.OnDestroy();
		}
        #endregion

		/// <summary>
		/// Async void. The continuation runs after OnCreate and adds markers only if the map is
		/// already ready.
		/// </summary>
		private async void LoadServiceCentres()
		{
            var serviceCentreRepository = new ServiceCentreRepository();
			_serviceCentres = await serviceCentreRepository.GetServiceCentres();
			// the map was ready before the centres came
			if (_gMap != null)
				AddMarkers();
		}
        
        /// <summary>
        /// Only TimeoutException is caught here. Markers added before it stay on the map.
        /// </summary>
        private void AddMarkers()
        {
            try
            {
                foreach (var centre in _serviceCentres)
                {
                    MarkerOptions pin = new MarkerOptions();
                    pin.SetPosition(new LatLng(centre.Position.Latitude, centre.Position.Longitude));
                    pin.SetTitle(centre.Name);
					pin.SetSnippet(centre.Telephone + "######" + centre.ID);
                    pin.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.map_pin));

                    _mList.Add(_gMap.AddMarker(pin));
                }
            }
            catch (System.TimeoutException)
            {
                Toast.MakeText(this.BaseContext, GetString(Resource.String.timeout_error_message), ToastLength.Long).Show();
            }
        }

        public void OnInfoWindowClick(Marker marker)
        {
            LinearLayout parent = FindViewById<LinearLayout>(Resource.Id.footerMenuView);
            DisplayActionDialog(parent, marker);
        }

        void DisplayActionDialog(object sendingObject, Marker marker)
        {
            View convertView = LayoutInflater.From(BaseContext).Inflate(Resource.Layout.ServiceCentres_Action_Alert, null);

			// The ID after the separator picks the centre. Find yields null if no centre matches
			// it.
			int serviceCentreId = int.Parse(marker.Snippet.Split(new string[] { "######" }, StringSplitOptions.None)[1]);
			_selectedCentre = _serviceCentres.Find(f => f.ID == serviceCentreId);

            AlertDialog.Builder alert = new AlertDialog.Builder((sendingObject as View).Context, AlertDialog.ThemeHoloLight);
            alert.SetView(convertView);

            AlertDialog theDialog = alert.Create();

            theDialog.Window.SetGravity(GravityFlags.Bottom);
            theDialog.SetTitle("");

            //Close
            TextView closeButton = convertView.FindViewById<TextView>(Resource.Id.textCloseServiceCentre);
            closeButton.Text = GetString(Resource.String.Menutitle_close);
            closeButton.Click += (a, c) => { theDialog.Dismiss(); return; };

			convertView.FindViewById<TextView>(Resource.Id.textBusinessNameServiceCentre).Text = _selectedCentre.Name.StripHtml();          
			TextView numberBtn = convertView.FindViewById<TextView>(Resource.Id.textPhoneServiceCentre);
            numberBtn.Text = _selectedCentre.Telephone.StripHtml();
			numberBtn.Click += HandleTelephoneClick; 

			convertView.FindViewById<TextView>(Resource.Id.textFaxServiceCentre).Text = _selectedCentre.Fax.StripHtml();
			TextView urlBtn = convertView.FindViewById<TextView>(Resource.Id.textUrlServiceCentre);
			urlBtn.Text = CompressUrlString(_selectedCentre.Url.StripHtml());
			urlBtn.Click += HandleWebClick; 

			TextView addressBtn = convertView.FindViewById<TextView>(Resource.Id.textAddressServiceCentre);
            addressBtn.Text = _selectedCentre.Address.StripHtml();
			addressBtn.Click += HandleAddressClick; 

            Button addToContacts = convertView.FindViewById<Button>(Resource.Id.button_add_to_contacts);
            addToContacts.Click += HandleAddToContactsClick;

            theDialog.Show();
            theDialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
        }


        /// <summary>
        /// Keeps the first 8 and last 6 characters around "..." when longer than 15. For example,
        /// 30 characters become 8+3+6 = 17.
        /// </summary>
        private string CompressUrlString(string sourceUrl)
        {
			if (!string.IsNullOrEmpty (sourceUrl) && sourceUrl.Length > 15)
			{
				sourceUrl = sourceUrl.Substring (0, 8) + "..." + sourceUrl.Substring (sourceUrl.Length - 6);
			}

            return sourceUrl;
        }

		private void HandleTelephoneClick(object sender, EventArgs e)
		{
			Android.Net.Uri uri = Android.Net.Uri.Parse("tel:" + _selectedCentre.Telephone.StripHtml());
			Intent intent = new Intent(Intent.ActionDial, uri);
			StartActivity(intent);
		}

		private void HandleWebClick(object sender, EventArgs e)
		{
			string url = _selectedCentre.Url;

			if (string.IsNullOrEmpty(url))
			{
				return;
			}

			if (!url.StartsWith("http", StringComparison.CurrentCultureIgnoreCase))
			{
				url = string.Format("http://{0}", _selectedCentre.Url.StripHtml());
			}

			// An address still invalid after the prefix shows a toast, and no intent is started.
			if (!Android.Webkit.URLUtil.IsValidUrl(url))
			{
				Toast.MakeText(this.BaseContext, Resource.String.servicecentre_unable_to_open_link, ToastLength.Short).Show();
				return;
			}
			
			Android.Net.Uri uri = Android.Net.Uri.Parse(url);
			Intent intent = new Intent(Intent.ActionView, uri);
			StartActivity(intent);
		}

		private void HandleAddressClick(object sender, EventArgs e)
		{
			// Opens the position in a maps app via a geo: URI, for example geo:51.5,-0.12.
			Android.Net.Uri uri = Android.Net.Uri.Parse(string.Format("geo:{0},{1}", _selectedCentre.Position.Latitude, _selectedCentre.Position.Longitude));
			Intent intent = new Intent(Intent.ActionView, uri);
			StartActivity(intent);
		}

        /// <summary>
        /// Opens the contact editor pre-filled. The postal field holds the address plus, when
        /// present, the website on its own line.
        /// </summary>
        void HandleAddToContactsClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(Intent.ActionInsert);
            intent.SetType(ContactsContract.Contacts.ContentType);

			var addressBuilder = new System.Text.StringBuilder();
			addressBuilder.AppendLine(_selectedCentre.Address.StripHtml());
			if (!string.IsNullOrEmpty(_selectedCentre.Url))
			{
				addressBuilder.AppendLine(_selectedCentre.Url);
			}

            ContentValues website = new ContentValues();
			website.Put (ContactsContract.Data.ContentType, ContactsContract.CommonDataKinds.Website.ContentItemType);
			website.Put (ContactsContract.CommonDataKinds.Website.Url, _selectedCentre.Url);

			intent.PutExtra (ContactsContract.Intents.Insert.Data, website);
			intent.PutExtra (ContactsContract.Intents.Insert.Company, "Fenvovex");
			intent.PutExtra (ContactsContract.Intents.Insert.Postal, addressBuilder.ToString ());
			intent.PutExtra (ContactsContract.Intents.Insert.Name, _selectedCentre.Name);
			intent.PutExtra (ContactsContract.Intents.Insert.Phone, _selectedCentre.Telephone.StripHtml());
            StartActivity(intent);
        }

		/// <summary>
		/// Also called with null from OnMapReady. The flag is set even when no location is known,
		/// so the camera never moves later.
		/// </summary>
		public void OnConnected(Bundle connectionHint)
		{
			_currentLocation = Android.Gms.Location.LocationServices.FusedLocationApi.GetLastLocation(_googleApiClient);
			if (_gMap != null && !_positionLoaded)
			{
				_positionLoaded = true;
				if (_currentLocation != null)
				{
					LatLng position = new LatLng(_currentLocation.Latitude, _currentLocation.Longitude);
					_gMap.MoveCamera(CameraUpdateFactory.NewLatLng(position));
					_gMap.AnimateCamera(CameraUpdateFactory.ZoomTo(4f));
				}
			}
		}

		/// <summary>
		/// Suspension and failure are ignored, and the map keeps its current view.
		/// </summary>
		public void OnConnectionSuspended(int cause)
		{
		}

		public void OnConnectionFailed(ConnectionResult result)
		{
		}
    }
}
