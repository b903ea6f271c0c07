using System;
using Android.App;
using Android.Support.V4.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Support.V7.App;
using Android.OS;
using Android.Content;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using Android.Support.Design.Widget;
using Android.Graphics;
using Android.Views;
using Android.Support.V4.Widget;
using Android.Support.V4.View;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile.Droid
{
	/// <summary>
	/// Supplies one fragment per tab of AssetDetail. Positions 0, 1 and 2 must stay in the same
	/// order as the tabs added in AssetDetail.SetupTabs.
	/// </summary>
	public class AssetTab_Pager : Android.Support.V4.App.FragmentStatePagerAdapter
	{
		int tabCount;
		Asset _theAsset;

		/// <summary>
		/// tabCount comes from the tab layout, so the pager shows one page per tab. Every page is
		/// given the same asset instance.
		/// </summary>
		public AssetTab_Pager(Android.Support.V4.App.FragmentManager fm, int tabCount, Asset theAsset) : base(fm)
		{
			this.tabCount = tabCount;
			_theAsset = theAsset;
		}

		/// <summary>
		/// The state adapter can destroy and rebuild pages as the user swipes, so each call builds
		/// a new fragment. Any position above 2 yields null, so Count must not exceed 3.
		/// </summary>
		public override Android.Support.V4.App.Fragment GetItem(int position)
		{
			switch (position)
			{
				case 0:
					return new AssetTab_Overview() { TheAsset = _theAsset };
				case 1:
					return new AssetTab_Detail(_theAsset);
				case 2:
					return new AssetTab_Notification(_theAsset);
			}

			return null;
		}

		public override int Count
		{
			get
			{
				return tabCount;
			}
		}
	}

	/// <summary>
	/// First tab. It shows the headline status, fuel figures and hire actions for one asset, and
	/// lets the user edit the alias inline.
	/// </summary>
	public class AssetTab_Overview : Android.Support.V4.App.Fragment
	{
		string _storageKeyName = "assetid";
		Asset _theAsset;

		private TextView _lastupdated;
		private TextView _plantNumberHeading;
		private EditText _aliasEditInput;
		private TextView _editAlias;
		private TextView _plantNumber;
		private TextView _runStatus;
		private TextView _fuelLevel;
		private TextView _battery;
		private TextView _telemetryStatus;
		private TextView _fuelexpiry;
		private TextView _fuelconsumptionrate;
		private TextView _fuelresponsibility;
		private TextView _agreementNo;
		private Button _offhire;
		private Button _extendhire;
		private Button _requestfuel;
		private ProgressBar _fuelprogress;

		private bool _isEditingAlias;

		private RelativeLayout _fuelGaugeLayout;
		private RelativeLayout _batteryLayout;
		private RelativeLayout _requestFuelLayout;
		private RelativeLayout _fuelsectionRow;
		private RelativeLayout _fuelexpiryRow;
		private RelativeLayout _fuelconsumptionrateRow;
		private RelativeLayout _fuelresponsibilityRow;

		public Asset TheAsset
		{
			get { return _theAsset; }
			set { _theAsset = value; }
		}

		/// <summary>
		/// Android recreates fragments through this constructor after a restore. TheAsset is then
		/// null and the asset is reloaded from the saved plant number.
		/// </summary>
		public AssetTab_Overview()
		{
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			// Stores the plant number without the alias, because that is the key GetAssetById is
			// queried with on restore. Null is stored when no asset was loaded.
			outState.PutString(_storageKeyName, _theAsset?.PlantNumberNoAlias);
			base.OnSaveInstanceState(outState);
		}


		public override global::Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
		{
			_isEditingAlias = false;
			View view = inflater.Inflate(Resource.Layout.AssetTab_Overview, container, false);
			_lastupdated = view.FindViewById<TextView>(Resource.Id.last_updated);
			_editAlias = view.FindViewById<TextView>(Resource.Id.edit_alias);
			_aliasEditInput = view.FindViewById<EditText>(Resource.Id.alias_input);
			_plantNumberHeading = view.FindViewById<TextView>(Resource.Id.detailPlantNumber);
			_plantNumber = view.FindViewById<TextView>(Resource.Id.Asset_PlantNumber_Value);
			_runStatus = view.FindViewById<TextView>(Resource.Id.asset_running);
			_fuelLevel = view.FindViewById<TextView>(Resource.Id.asset_fuel);
			_battery = view.FindViewById<TextView>(Resource.Id.asset_battery);
			_telemetryStatus = view.FindViewById<TextView>(Resource.Id.asset_telemetrystatus);
			_fuelexpiry = view.FindViewById<TextView>(Resource.Id.asset_fuelexpiry);
			_fuelconsumptionrate = view.FindViewById<TextView>(Resource.Id.asset_fuelconsumptionrate);
			_fuelresponsibility = view.FindViewById<TextView>(Resource.Id.asset_fuelresponsibility);
			_agreementNo = view.FindViewById<TextView>(Resource.Id.asset_agreement);
			_offhire = view.FindViewById<Button>(Resource.Id.offhire_btn);
			_extendhire = view.FindViewById<Button>(Resource.Id.extendhire_btn);
			_requestfuel = view.FindViewById<Button>(Resource.Id.requestfuel_btn);
			_fuelprogress = view.FindViewById<ProgressBar>(Resource.Id.fuelGauge);
			_fuelGaugeLayout = view.FindViewById<RelativeLayout>(Resource.Id.fuelgaugeRow);
			_batteryLayout = view.FindViewById<RelativeLayout>(Resource.Id.batteryRow);
			_requestFuelLayout = view.FindViewById<RelativeLayout>(Resource.Id.requestFuelRow);
			_fuelsectionRow = view.FindViewById<RelativeLayout>(Resource.Id.fuelRow);
			_fuelexpiryRow= view.FindViewById<RelativeLayout>(Resource.Id.expiryRow);
			_fuelconsumptionrateRow = view.FindViewById<RelativeLayout>(Resource.Id.fuelconsumptionRow);
			_fuelresponsibilityRow = view.FindViewById<RelativeLayout>(Resource.Id.fuelresponsibilityRow);

			// The alias input starts hidden. EditAssetAlias swaps it with the heading.
			_aliasEditInput.Visibility = ViewStates.Gone;

			// This is a restore after recreation with no asset passed in. The reload is not
			// awaited, so the view is returned first and filled when the fetch completes.
			if (savedInstanceState != null && _theAsset == null)
			{
				string assetName = savedInstanceState.GetString(_storageKeyName);
				PopulateAssetDetails(assetName);
			}

			// This is true when the pager passed the asset in, or when the reload above finished
			// synchronously.
			if (_theAsset != null)
			{
				PopulateFirstGroup();
				PopulateFuelSection();
				PopulateAgreementGroup();
				ComputeVisibilities();				
				SetupButtons();
			}

			return view;
		}

		private async void PopulateAssetDetails(string assetName)
		{
			if (!string.IsNullOrEmpty(assetName))
			{
				AssetRepository assetRepository = new AssetRepository();
				string tempscale = StringHelpers.ComputeTempScale(UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit);
				// If this await finishes before OnCreateView returns, View is still null. Only
				// OnCreateView's own check then fills the view, so the click handlers are attached
				// once.
				_theAsset = await assetRepository.GetAssetById(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, assetName, tempscale, false);
				// loaded after OnCreateView returned: fill the view now
				if (_theAsset != null && View != null)
				{
					PopulateFirstGroup();
					PopulateFuelSection();
					PopulateAgreementGroup();
					ComputeVisibilities();
					SetupButtons();
				}
			}
		}

		/// <summary>
		/// Handlers are added with +=, so this must run once per inflated view. The two call sites
		/// never both run, because of the _theAsset and View checks.
		/// </summary>
		private void SetupButtons()
		{
			_extendhire.Click += Request_ExtendHire;
			_offhire.Click += Request_OffHire;
			_requestfuel.Click += Request_RequestFuel;
			_editAlias.Click += EditAssetAlias;
		}

		/// <summary>
		/// Two-state toggle driven by _isEditingAlias. The first tap shows the input and turns the
		/// label into Save. The second tap saves the alias and restores the heading. Empty input
		/// keeps edit mode open and saves nothing.
		/// </summary>
		private void EditAssetAlias(object sender, EventArgs e)
		{
			if(_isEditingAlias)
			{
				if(!string.IsNullOrEmpty(_aliasEditInput.Text))
				{
					_editAlias.Text = GetString(Resource.String.assetOVerview_edit);

					var assetrepo = new AssetRepository();
					// The alias is stored against the asset Id. The heading shows it at once,
					// without reloading the asset.
					assetrepo.SetAliasForAsset(_theAsset.Id, _aliasEditInput.Text);
					_plantNumberHeading.Text = _aliasEditInput.Text;
					_editAlias.Text = GetString(Resource.String.assetOVerview_Alias);
					_plantNumberHeading.Visibility = ViewStates.Visible;
					_aliasEditInput.Visibility = ViewStates.Gone;
					_isEditingAlias = false;
					LayoutHelper.HideKeyboard(Activity);
				}
			}
			else
			{
				_isEditingAlias = true;
				_editAlias.Text = GetString(Resource.String.assetOverview_save);
				_plantNumberHeading.Visibility = ViewStates.Gone;
				_aliasEditInput.Visibility = ViewStates.Visible;
			}
		}

		private async void Request_ExtendHire(object sender, EventArgs e)
		{
			await DoRequest(Constants.ENQUIRY_EXTEND_HIRE, Constants.ENQUIRY_EXTEND_HIRE_TITLE);
		}

		private async void Request_OffHire(object sender, EventArgs e)
		{
			await DoRequest(Constants.ENQUIRY_OFF_HIRE, Constants.ENQUIRY_OFF_HIRE_TITLE);
		}

		private async void Request_RequestFuel(object sender, EventArgs e)
		{
			await DoRequest(Constants.ENQUIRY_REQUEST_FUEL, Constants.ENQUIRY_REQUEST_FUEL_TITLE);
		}

		/// <summary>
		/// Shared by the three hire actions. type is both the enquiry type and part of the message
		/// text.
		/// </summary>
		private async Task DoRequest(string type, string title)
		{
			string name = UserInfo<UserInfo_Droid>.Instance.Preferences.Name;
			string email = UserInfo<UserInfo_Droid>.Instance.Preferences.Email;
			string contactTelephone = UserInfo<UserInfo_Droid>.Instance.Preferences.Telephone;

			// Name, email and telephone from preferences must all be non-blank. Otherwise a toast
			// asks the user to complete them and nothing is sent.
			if (string.IsNullOrWhiteSpace(name) || string.IsNullOrWhiteSpace(email) || string.IsNullOrWhiteSpace(contactTelephone))
			{
				Toast.MakeText(Context, GetString(Resource.String.fullPreferenceMessage), ToastLength.Long).Show();
				return;
			}

			string message = string.Format("Enquiry relating to asset {0}. Enquiry type is {1}.", _theAsset.PlantNumberNoAlias, type);

			// Passed as [latitude, longitude] to choose the enquiry destination, or as null when
			// the asset has no position.
			List<double> currentGps = null;
			if (_theAsset.Position != null)
			{
				currentGps = new List<double>();
				currentGps.Add(_theAsset.Position.Latitude); currentGps.Add(_theAsset.Position.Longitude);
			}

			EnquirySetting enquiryDestination = await EnquiryContactHelper.GetSettingForEnquiry(currentGps);
			// When no destination setting is found, a null email address is passed on to
			// SendEnquiry.
			bool result = await EnquiryHelper.SendEnquiry(type, name, email, contactTelephone, message, enquiryDestination?.EmailAddress);
			if (!result)
			{
				Toast.MakeText(Context, GetString(Resource.String.failedMessage), ToastLength.Long).Show();
			}
			else
			{
				Toast.MakeText(Context, GetString(Resource.String.sendMessage), ToastLength.Long).Show();
			}
		}

		/// <summary>
		/// The fuel gauge needs a fuel percentage and is never shown for the Chiller line. The fuel
		/// request row is hidden when the customer is responsible for fuel or the line is Chiller.
		/// Both strings are compared exactly, case included.
		/// </summary>
		private void ComputeVisibilities()
		{
			_fuelGaugeLayout.Visibility = (_theAsset.FuelPercent == null || _theAsset.Line == "Chiller") ? ViewStates.Gone : ViewStates.Visible;
			_batteryLayout.Visibility = string.IsNullOrEmpty(_theAsset.BatteryVoltage) ? ViewStates.Gone : ViewStates.Visible;
			_requestFuelLayout.Visibility = (_theAsset.FuelResponsibility == "Customer" || _theAsset.Line == "Chiller") ? ViewStates.Gone : ViewStates.Visible;
		}

		private void PopulateAgreementGroup()
		{
			_agreementNo.Text = _theAsset.Site.AgreementNumber; 
		}

		private void PopulateFirstGroup()
		{
			_plantNumberHeading.Text = _theAsset.PlantNumber;
			// This is the device time when the tab was filled, not a timestamp from the asset
			// data.
			_lastupdated.Text = GetString(Resource.String.assetdetail_overview_lastupdated) + " " + DateTime.Now.ToString("dd MMM yyyy HH:mm:ss");
			_plantNumber.Text = _theAsset.PlantNumberNoAlias;
			_runStatus.Text = TranslationsHelper.ConvertRunStatus(Context, _theAsset.RunStatus);
			// A null fuel percentage displays as "0%". ComputeVisibilities hides the gauge row in
			// that case.
			_fuelLevel.Text = _theAsset.FuelPercent.GetValueOrDefault(0) + "%";
			_battery.Text = _theAsset.BatteryVoltage;
			_telemetryStatus.Text = TranslationsHelper.ConvertTelemetryStatus(Context, _theAsset.TelemetryStatus);
		}

		private void PopulateFuelSection()
		{
			// For the Chiller line, all four fuel rows are hidden together.
			_fuelsectionRow.Visibility = _theAsset.Line == "Chiller" ? ViewStates.Gone : ViewStates.Visible;
			_fuelexpiryRow.Visibility = _theAsset.Line == "Chiller" ? ViewStates.Gone : ViewStates.Visible;
			_fuelconsumptionrateRow.Visibility = _theAsset.Line == "Chiller" ? ViewStates.Gone : ViewStates.Visible;
			_fuelresponsibilityRow.Visibility = _theAsset.Line == "Chiller" ? ViewStates.Gone : ViewStates.Visible;

			decimal parsed;
			// The rate is parsed with the device culture. A null or unparseable value leaves the
			// field empty.
			if (decimal.TryParse(_theAsset.FuelConsumptionRate, out parsed))
			{
				var pref = UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit;
				// The preference holds the enum name with underscores turned to spaces, so
				// US_Imperial is matched as "US Imperial". Any other value, including null, falls
				// through to litres per hour. Math.Round on a decimal rounds a midpoint to even,
				// so 12.345 litres shows as "12.34 lph". Output always uses a dot as the decimal
				// separator.
				if(pref == MetricUnitEnum.US_Imperial.ToString().Replace("_", " "))
					_fuelconsumptionrate.Text = Math.Round(parsed * Constants.Conversion_Litres_to_UsGallon, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + " gph";
				else if(pref == MetricUnitEnum.Imperial.ToString())
					_fuelconsumptionrate.Text = Math.Round(parsed * Constants.Conversion_Litres_to_ImperialGallon, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + " gph";
				else
					_fuelconsumptionrate.Text = Math.Round(parsed, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + " lph";
			}
			else
				_fuelconsumptionrate.Text = "";

			_fuelexpiry.Text = _theAsset.FuelExpiryEstimate;
			// A null percentage puts the gauge at 0.
			_fuelprogress.Progress = _theAsset.FuelPercent.GetValueOrDefault(0);
			_fuelresponsibility.Text = ConvertFuelResponsibility(_theAsset.FuelResponsibility);
		}

		/// <summary>
		/// Only the exact string "Customer" maps to the customer label. Anything else, null
		/// included, maps to the other label.
		/// </summary>
		private string ConvertFuelResponsibility(string fuelResp)
		{
			string result = "";

			if (fuelResp == "Customer")
				result = GetString(Resource.String.asset_fuelresponsibility_customer);
			else
				result = GetString(Resource.String.asset_fuelresponsibility_Fenvovex);

			return result;
		}
	}


	/// <summary>
	/// Shows one asset: a map with its position above three tabs. The asset is fetched by the plant
	/// number in the ChosenAsset extra.
	/// </summary>
	[Activity(Label = "Overview", Theme = "@style/AppTheme")]
	public class AssetDetail : Android.Support.V7.App.AppCompatActivity, global::Android.Support.Design.Widget.TabLayout.IOnTabSelectedListener, IOnMapReadyCallback
	{
		string _storageKeyName = "powertab_position";

		MapFragment _mapFragment;
		GoogleMap _gMap;
		Asset _theAsset;

		int _currentTabPosition;

		private TabLayout _tabLayout;
		private ViewPager _viewPager;

		/// <summary>
		/// Only the tab position survives recreation. OnCreate always fetches the asset again.
		/// </summary>
		protected override void OnSaveInstanceState(Bundle outState)
		{
			outState.PutInt(_storageKeyName, _currentTabPosition);
			base.OnSaveInstanceState(outState);
		}

		protected async override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// The secure flag keeps the window out of screenshots and the recent-apps preview.
			Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
			SetContentView (Resource.Layout.AssetDetail);

			if (savedInstanceState != null)
			{
				// Restores the tab that was open before recreation. On a first start the position
				// stays 0.
				_currentTabPosition = savedInstanceState.GetInt(_storageKeyName);
			}
				 
			_tabLayout = FindViewById(Resource.Id.asset_overview_tabs) as TabLayout;
			_mapFragment = FragmentManager.FindFragmentById<MapFragment>(Resource.Id.asset_overview_map);

			string plantNumber = Intent.GetStringExtra("ChosenAsset");
			var assetRepository = new AssetRepository();
			string tempscale = StringHelpers.ComputeTempScale(UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit);
			// OnCreate is async void, so the screen is already shown while the asset loads. Tabs,
			// map and navigation are set up only after the fetch returns.
			_theAsset = await assetRepository.GetAssetById(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, plantNumber, tempscale, false);
			
			// No asset was found for this plant number. The user is sent back to the asset list
			// and this screen closes.
			if (_theAsset == null)
			{
				Intent returnToCaller = new Intent(this, typeof(MyAssets));
				StartActivity(returnToCaller);
				Finish();
				return;
			}

			// The map is requested only once the asset is loaded, so OnMapReady finds it set.
			_mapFragment.GetMapAsync(this);
			SetupTabs();
			SetupNavigation();
		}

		private void SetupNavigation()
		{
			// The back-button target depends on which screen opened this one, read from the
			// FromAssetSearch and FromAssetMap extras. Search wins when both are set.
			var navHelper = new NavigationHelper(this, null);
			if (UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
			{
				navHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.assetdetailNav), MemberNavState.MyAssets);
			}

			if (Intent.GetStringExtra("FromAssetSearch") != null && !string.IsNullOrEmpty(Intent.GetStringExtra("FromAssetSearch")))
			{
				navHelper.SetUpBackButton(typeof(AssetSearch), GetString(Resource.String.assetHeading), GetString(Resource.String.assetdetail_tab_overviewHeading));
			}			
			else if (Intent.GetStringExtra("FromAssetMap") != null && !string.IsNullOrEmpty(Intent.GetStringExtra("FromAssetMap")))
			{
				navHelper.SetUpBackButton(null, GetString(Resource.String.assetHeading), GetString(Resource.String.assetdetail_tab_overviewHeading));
			}
			else
			{
				navHelper.SetUpBackButton(typeof(MyAssets), GetString(Resource.String.assetHeading), GetString(Resource.String.assetdetail_tab_overviewHeading));
			}
		}

		private void SetupTabs()
		{
			_tabLayout.AddTab(_tabLayout.NewTab().SetText(GetString(Resource.String.assetdetail_tab_overviewHeading)));
			_tabLayout.AddTab(_tabLayout.NewTab().SetText(GetString(Resource.String.assetdetail_tab_detailHeading)));
			_tabLayout.AddTab(_tabLayout.NewTab().SetText(GetString(Resource.String.assetdetail_tab_notificationsHeading)));

			_viewPager = FindViewById(Resource.Id.asset_overview_pager) as ViewPager;
			// The tabs must be added first, because their count sizes the pager.
			AssetTab_Pager pagerAdapter = new AssetTab_Pager(SupportFragmentManager, _tabLayout.TabCount, _theAsset);
			_viewPager.Adapter = pagerAdapter;

			// Choosing a tab moves the pager through OnTabSelected. Swiping a page moves the tab
			// strip through the page-change listener.
			_tabLayout.SetOnTabSelectedListener(this);
			_viewPager.AddOnPageChangeListener(new TabLayout.TabLayoutOnPageChangeListener(_tabLayout));
			// Jumps without animation to the restored position, then highlights the matching tab.
			_viewPager.SetCurrentItem(_currentTabPosition, false);
			_tabLayout.GetTabAt(_currentTabPosition).Select();
		}

		public void OnTabReselected(TabLayout.Tab tab)
		{
		}

		public void OnTabUnselected(TabLayout.Tab tab)
		{
		}

		public void OnTabSelected(TabLayout.Tab tab)
		{
			// Recorded so OnSaveInstanceState can restore the same tab.
			_currentTabPosition = tab.Position;
			_viewPager.SetCurrentItem(tab.Position, true);
		}


		public void OnMapReady(GoogleMap googleMap)
		{
			_gMap = googleMap;

			// A marker is placed only when the latitude is strictly between -999 and 999.
			// Otherwise no marker is added and the camera is not moved. Longitude is not checked.
			if (_theAsset != null && _gMap != null && _theAsset.Position != null && (_theAsset.Position.Latitude > -999 && _theAsset.Position.Latitude < 999))
			{
				LatLng ll = new LatLng(_theAsset.Position.Latitude, _theAsset.Position.Longitude);

				// The camera is first placed on the asset, then animated to zoom 13 on the same
				// point.
				_gMap.MoveCamera(CameraUpdateFactory.NewLatLng(ll));
				CameraPosition camPos = new CameraPosition.Builder().Target(ll).Zoom(13f).Build();
				_gMap.AnimateCamera(CameraUpdateFactory.NewCameraPosition(camPos));

				MarkerOptions options = new MarkerOptions();
				options.SetIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.pin));
				options.SetPosition(ll);

				googleMap.AddMarker(options);
			}
		}
	}

	/// <summary>
	/// Third tab. It lists notifications for one asset over a configurable number of past days,
	/// with pull-to-refresh.
	/// </summary>
	public class AssetTab_Notification : Android.Support.V4.App.Fragment
	{
		string _storageKeyName = "assetid";
		Asset _theAsset;

		View _mainView;
		TextView _lastupdated;
		TextView _plantNumberHeading;
		EditText _aliasEditInput;
		TextView _editAlias;
		bool _isEditingAlias;
		UserInfo_Droid _theUser;
		NotificationRepository _notificationRepo;

		public List<Notification> NotificationItems { get; private set; }

		/// <summary>
		/// Android uses this constructor when it recreates the fragment. The asset is then reloaded
		/// from the saved plant number.
		/// </summary>
		public AssetTab_Notification()
		{
		}

		public AssetTab_Notification(Asset theAsset)
		{
			_theAsset = theAsset;
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			outState.PutString(_storageKeyName, _theAsset?.PlantNumberNoAlias);
			base.OnSaveInstanceState(outState);
		}

		public override global::Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
		{
			_mainView = inflater.Inflate(Resource.Layout.AssetTab_Notification, container, false);
			_plantNumberHeading = _mainView.FindViewById<TextView>(Resource.Id.detailPlantNumber);
			_lastupdated = _mainView.FindViewById<TextView>(Resource.Id.last_updated);
			_editAlias = _mainView.FindViewById<TextView>(Resource.Id.edit_alias);
			_aliasEditInput = _mainView.FindViewById<EditText>(Resource.Id.alias_input);
			_theUser = UserInfo<UserInfo_Droid>.Instance;

			_aliasEditInput.Visibility = ViewStates.Gone;

			// Same restore path as the overview tab. The reload is not awaited, and
			// PopulateAssetDetails fills the view once the fetch completes.
			if (savedInstanceState != null && _theAsset == null)
			{
				string assetName = savedInstanceState.GetString(_storageKeyName);
				PopulateAssetDetails(assetName);
			}

			if (_theAsset != null)
			{
				SetupNotifications();
				SetupButtons();
			}

			return _mainView;
		}

		private async void PopulateAssetDetails(string assetName)
		{
			if (!string.IsNullOrEmpty(assetName))
			{
				AssetRepository assetRepository = new AssetRepository();
				string tempscale = StringHelpers.ComputeTempScale(UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit);
				_theAsset = await assetRepository.GetAssetById(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, assetName, tempscale, false);
				// loaded after OnCreateView returned: fill the view now
				if (_theAsset != null && View != null)
				{
					SetupNotifications();
					SetupButtons();
				}
			}
		}

		private void SetupButtons()
		{
			_editAlias.Click += EditAssetAlias;
		}

		private void EditAssetAlias(object sender, EventArgs e)
		{
			if (_isEditingAlias)
			{
				if (!string.IsNullOrEmpty(_aliasEditInput.Text))
				{
					var assetrepo = new AssetRepository();
					assetrepo.SetAliasForAsset(_theAsset.Id, _aliasEditInput.Text);
					_plantNumberHeading.Text = _aliasEditInput.Text;
					_editAlias.Text = GetString(Resource.String.assetOVerview_Alias);
					_plantNumberHeading.Visibility = ViewStates.Visible;
					_aliasEditInput.Visibility = ViewStates.Gone;
					_isEditingAlias = false;
					LayoutHelper.HideKeyboard(Activity);
				}
			}
			else
			{
				_isEditingAlias = true;
				_editAlias.Text = GetString(Resource.String.assetOverview_save);
				_plantNumberHeading.Visibility = ViewStates.Gone;
				_aliasEditInput.Visibility = ViewStates.Visible;
			}
		}

		/// <summary>
		/// The refresh handler is attached only after the first load completes. It clears the
		/// spinner once each reload finishes.
		/// </summary>
		private async void SetupNotifications()
		{
			_plantNumberHeading.Text = _theAsset.PlantNumber;
			_lastupdated.Text = GetString(Resource.String.assetdetail_overview_lastupdated) + " " + DateTime.Now.ToString("dd MMM yyyy HH:mm:ss");
			await RefreshDataAsync(true);


			//Attach the OnRefresh event
			SwipeRefreshLayout refresher = _mainView.FindViewById<SwipeRefreshLayout>(Resource.Id.assetNotificationRefresher);
			refresher.SetColorSchemeResources(new int[] { Resource.Color.fenvovex_red, Resource.Color.fenvovex_blue, Resource.Color.fenvovex_red_dark });
			refresher.Refresh += async (s, e) =>
			{
				await RefreshDataAsync();
				refresher.Refreshing = false;
			};
		}

		private async Task RefreshDataAsync(bool firstLoad = false)
		{
			_notificationRepo = new NotificationRepository();

			// A preference below 1 falls back to the fixed default. With 7, notifications from the
			// last 7 days are requested.
			int notificationDaysToShow = _theUser.Preferences.NumberOfDaysForNotifications < 1
				? Constants.NOTIFICATION_DEFAULT_DATE_FIXED
				: _theUser.Preferences.NumberOfDaysForNotifications;
			DateTime startSearchDate = DateTime.Now.AddDays((notificationDaysToShow * -1));

			var result = await _notificationRepo.GetByAsset(_theUser.AUTH_TOKEN, _theAsset.PlantNumberNoAlias, startSearchDate);
			// A null result is treated as having no notifications.
			NotificationItems = result == null ? new List<Notification>() : result.ToList();

			ListView listView = _mainView.FindViewById<ListView>(Resource.Id.asset_notifications_list);
	
			// The adapter is replaced on every refresh. The click handler reads listView.Adapter
			// and _notificationRepo at click time, so it always uses the latest ones.
			listView.Adapter = new NotificationAdapter(Activity, NotificationItems);
			// The item and empty-row handlers are attached on the first load only, so repeated
			// pulls to refresh do not stack them.
			if (firstLoad) listView.ItemClick += (sender, args) =>
			{
				var selectedObj = ((NotificationAdapter)listView.Adapter).GetItemAtPosition(args.Position);
				_notificationRepo.MarkAsRead(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, selectedObj);
				ImageView markerImg = args.View.FindViewById<ImageView>(Resource.Id.unreadIndicator);
				markerImg.Visibility = ViewStates.Gone;

				Intent intent = new Intent(Context, typeof(AssetDetail));
				intent.PutExtra("ChosenAsset", _theAsset.PlantNumberNoAlias);
				StartActivity(intent);
			};

			TableLayout emptyLayout = _mainView.FindViewById<TableLayout>(Resource.Id.emptyOrderRow);
			if (firstLoad) emptyLayout.Click += HandleEmptyRowClick;
			// Exactly one of the empty row and the list is visible.
			emptyLayout.Visibility = (NotificationItems.Count == 0) ? ViewStates.Visible : ViewStates.Gone;
			listView.Visibility = (NotificationItems.Count > 0) ? ViewStates.Visible : ViewStates.Gone;
		}

		private void HandleEmptyRowClick(object sender, EventArgs e)
		{
			// The empty row leads to the sites list.
			Intent returnToCaller = new Intent(Context, typeof(MySites));
			StartActivity(returnToCaller);
		}
	}
}
