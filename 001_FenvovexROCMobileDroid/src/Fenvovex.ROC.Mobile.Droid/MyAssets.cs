/*
 * Shows the signed-in user's sites and their assets in an Android screen, with two helper classes.
 * MyAssets.OnCreate wires its views and events and adds the member tab bar through
 * NavigationHelper. It then awaits RefreshDataAsync, which overlays a WaitingHelper spinner, loads
 * customer data, groups assets under sites filtered by the user's notification preferences, and
 * binds them to the list. NavigationHelper also builds header controls; its enquiry button first
 * fetches a last-known location from Google Play services, and only then opens a dialog whose
 * contact settings depend on that location. Scanned CODE_39 or QR codes are checked against the
 * asset cache and open the asset detail page on a match.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System.Collections.Generic;
using Android.Locations;
using Android.Telecom;
using System.Threading.Tasks;
using ZXing;
using ZXing.Mobile;
using System.Text.RegularExpressions;

namespace Fenvovex.ROC.Mobile.Droid
{
	using System;
	using Android.Gms.Common.Apis;
	using Android.Gms.Location;
	using Android.Gms.Maps;
	using Felipecsl.GifImageViewLibrary;
	using IO = System.IO;

	/// <summary>
	/// Loading overlay for an activity. The caller must attach SpinnerView to a window itself, call
	/// StartAnimation, and hide the view after StopAnimation.
	/// </summary>
	public class WaitingHelper
	{
		private Activity _theActivity;
		private View _spinnerView;
		private GifImageView _gifImageView;

		public View SpinnerView
		{
			get
			{
				return this._spinnerView;
			}
		}

		public WaitingHelper(Activity theActivity)
		{
			this._theActivity = theActivity;
			// Inflated with a null root, so the view has no parent yet; RefreshDataAsync attaches
			// it with AddContentView.
			this._spinnerView = this._theActivity.LayoutInflater.Inflate(Resource.Layout.LoadingView_Layout, null);
			this._gifImageView = this._spinnerView.FindViewById<GifImageView>(Resource.Id.gifLoader);

			// The asset is copied into memory because SetBytes takes the whole gif as one byte
			// array; both streams are disposed when the block ends.
			using (var stream = new IO.MemoryStream())
			using (var gif = theActivity.Assets.Open("loading.gif"))
			{
				gif.CopyTo(stream);
				this._gifImageView.SetBytes(stream.ToArray());
			}            
		}

		public void StartAnimation()
		{
			this._gifImageView.StartAnimation();
		}

		public void StopAnimation()
		{
			this._gifImageView.StopAnimation();
		}
	}

	/// <summary>
	/// Builds navigation for one activity. It derives from Java.Lang.Object so it can register
	/// itself as the Google API client's connection and failure listener. SetupLoggedInNav builds
	/// the member tab bar, and SetUpBackButton builds the header; the two are independent.
	/// </summary>
	public class NavigationHelper : Java.Lang.Object, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
	{
		private Activity _activity;
		private ImageButton _assetsTabButton;
		private ImageButton _notificationTabButton;
		private ImageButton _discoverTabButton;
		private ImageButton _accountTabButton;
		/// <summary>
		/// Set by OnConnected or cleared by OnConnectionFailed just before the enquiry dialog reads
		/// it.
		/// </summary>
		private Location _lastLocation;
		private ImageView _enquiryButton;
		private GoogleApiClient googleApiClient;
		/// <summary>
		/// When non-empty, it is forwarded as the "CaseStudy" extra on back, add-user and enquiry
		/// navigations.
		/// </summary>
		private string _caseStudyTitle;

		public NavigationHelper(Activity activity, string caseStudyTitle = null)
		{
			this._activity = activity;
			this._caseStudyTitle = caseStudyTitle;
		}
        
		/// <summary>
		/// Sets up the logged in nav.
		/// </summary>
		/// <param name="parentHolder">The layout that needs to be appended to</param>
		/// <param name="activeElement">Active element.</param>
		public void SetupLoggedInNav(ViewGroup parentHolder, MemberNavState activeElement)
		{
			// Inflating with a root attaches the menu and returns parentHolder itself, so the
			// lookups below search the whole parent.
			View menuInflate = this._activity.LayoutInflater.Inflate(Resource.Layout.LoggedIn_SubMenu, parentHolder);

			this._assetsTabButton = menuInflate.FindViewById<ImageButton>(Resource.Id.memberNavAssetsButton);
			this._notificationTabButton = menuInflate.FindViewById<ImageButton>(Resource.Id.memberNavNotificationsButton);
			this._discoverTabButton = menuInflate.FindViewById<ImageButton>(Resource.Id.memberNavDiscoverButton);
			this._accountTabButton = menuInflate.FindViewById<ImageButton>(Resource.Id.memberNavAccountButton);

			// Only the active tab's background changes; the other tabs keep their layout
			// drawables, and any other enum value highlights nothing.
			this.SetupMemberNavSelectedState(activeElement);
			// Runs after the four fields are assigned, so all four ids must exist in
			// LoggedIn_SubMenu.
			this.SetupMemberNavButtonEvents();			
		}
      
		/// <summary>
		/// Setups the member nav button events.
		/// </summary>
		private void SetupMemberNavButtonEvents()
		{
			this._assetsTabButton.Click += this.HandleMemberNavClick;
			this._notificationTabButton.Click += this.HandleMemberNavClick;
			this._discoverTabButton.Click += this.HandleMemberNavClick;
			this._accountTabButton.Click += this.HandleMemberNavClick;
		}
        
		/// <summary>
		/// Handles the member nav click.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandleMemberNavClick(object sender, EventArgs e)
		{
			// The cast holds because this handler is only subscribed on the four tab buttons.
			var caller = (ImageButton)sender;
			Intent intentToFire = null;

			// Each tab id maps to one activity. Tapping the tab of the current screen still starts
			// a new instance, since the id is not compared with the active element.
			switch (caller.Id)
			{
				case Resource.Id.memberNavAssetsButton:
					intentToFire = new Intent(this._activity, typeof(MyAssets));
					break;

				case Resource.Id.memberNavAccountButton:
					intentToFire = new Intent(this._activity, typeof(MyAccount));
					break;

				case Resource.Id.memberNavDiscoverButton:
					intentToFire = new Intent(this._activity, typeof(Discover));
					break;
                    
				case Resource.Id.memberNavNotificationsButton:
					intentToFire = new Intent(this._activity, typeof(Notifications));
					break;
			}        

			this._activity.StartActivity(intentToFire);
		}

		/// <summary>
		/// Setups the member navigation selected state.
		/// </summary>
		/// <param name="activeElement">Active element.</param>
		private void SetupMemberNavSelectedState(MemberNavState activeElement)
		{
			switch (activeElement)
			{
				case MemberNavState.MyAssets:
					this._assetsTabButton.SetBackgroundResource(Resource.Drawable.MemberNavAssetItemSelected);
					break;

				case MemberNavState.Account:
					this._accountTabButton.SetBackgroundResource(Resource.Drawable.MemberNavAccountItemSelected);
					break;

				case MemberNavState.Discover:
					this._discoverTabButton.SetBackgroundResource(Resource.Drawable.MemberNavDiscoverItemSelected);
					break;

				case MemberNavState.Notifications:
					this._notificationTabButton.SetBackgroundResource(Resource.Drawable.MemberNavNotificationsItemSelected);
					break;
			}
		}

		/// <summary>
		/// navText works as a mode switch. "AddUser" swaps the back button for an add-user button,
		/// any other non-empty text makes back return to navigationSource, and empty text hides the
		/// back button. The header is inserted at index 0 of navMenu.
		/// </summary>
		public void SetUpBackButton(Type navigationSource, string navText = "Back", string centerText = "Discover")
		{
			// navMenu is looked up in the activity's own content, so the activity must already
			// have set a layout that contains that id.
			var menu = this._activity.FindViewById<LinearLayout>(Resource.Id.navMenu);

			View menuInflate = this._activity.LayoutInflater.Inflate(Resource.Layout.Header_Layout, null);
			ImageButton backButton = menuInflate.FindViewById<ImageButton>(Resource.Id.backButton);

			// The comparison is exact and case-sensitive.
			if (navText.Equals("AddUser"))
			{
				// Cleared so that the label below shows no text in this mode.
				navText = string.Empty;
				backButton.Visibility = ViewStates.Invisible;
				var addButton = menuInflate.FindViewById<ImageButton>(Resource.Id.addUserButton);
				addButton.Visibility = ViewStates.Visible;

				if (addButton != null)
				{
					addButton.Click += (a, c) => this.HandleAddUserClick(navigationSource);
				}
			}
			else if (backButton != null && !string.IsNullOrEmpty(navText))
			{
				backButton.Click += (a, c) => this.HandleBackClick(navigationSource);
			}
			else if (backButton != null)
			{
				backButton.Visibility = ViewStates.Invisible;
			}

			var buttonText = menuInflate.FindViewById<TextView>(Resource.Id.navBackText);
			if (buttonText != null)
			{
				// Labels longer than four characters, such as "Cancel" (6), are shrunk to 14 sp;
				// "Back" (4) keeps the layout's size.
				if (navText != null && navText.Length > 4)
				{
					buttonText.TextSize = 14;
				}

				// The label is also tappable and always calls HandleBackClick, even in add-user
				// mode.
				buttonText.Click += (a, c) => this.HandleBackClick(navigationSource);
				buttonText.Text = navText;
			}

			this.SetupTopCentreText(centerText, menuInflate);
			this.SetupEnquiryButton(menuInflate);
			
			menu.AddView(menuInflate, 0);
		}

		private void SetupEnquiryButton(View menuInflate)
		{
			this._enquiryButton = menuInflate.FindViewById<ImageView>(Resource.Id.enquiryButton);
			if (this._enquiryButton != null)
			{
				this._enquiryButton.Click += this.HandleActionDialogClick;
			}
		}

		/// <summary>
		/// "Discover", the default argument in SetUpBackButton, is replaced by the localized
		/// nav_default_text string; any other text is shown as given.
		/// </summary>
		private void SetupTopCentreText(string centerText, View menuInflate)
		{
			if (centerText == "Discover")
			{
				centerText = this._activity.GetString(Resource.String.nav_default_text);
			}

			var centreTextView = menuInflate.FindViewById<TextView>(Resource.Id.navigationCenterText);
			if (centreTextView != null)
			{
				centreTextView.Text = centerText;
			}
		}

		/// <summary>
		/// Handles the add user click, starts the navigation source as a new task
		/// </summary>
		/// <param name="navigationSource">Navigation source.</param>
		private void HandleAddUserClick(Type navigationSource)
		{
			// With no source type, the current activity just finishes. Otherwise the source
			// activity is started with ClearTask, and the case study title is carried along when
			// present.
			if (navigationSource == null)
			{
				this._activity.Finish();
				return;
			}

			var targetPage = new Intent(this._activity, navigationSource);
			targetPage.AddFlags(ActivityFlags.ClearTask);

			if (!string.IsNullOrEmpty(this._caseStudyTitle))
			{
				targetPage.PutExtra("CaseStudy", this._caseStudyTitle);
			}

			this._activity.StartActivity(targetPage);
		}

		/// <summary>
		/// Handles the back click.
		/// </summary>
		/// <param name="navigationSource">Navigation source.</param>
		private void HandleBackClick(Type navigationSource)
		{
			// Same flow as HandleAddUserClick: finish when there is no source, otherwise restart
			// the source activity with the optional "CaseStudy" extra.
			if (navigationSource == null)
			{
				this._activity.Finish();
				return;
			}

			var targetPage = new Intent(this._activity, navigationSource);
			targetPage.AddFlags(ActivityFlags.ClearTask);

			if (!string.IsNullOrEmpty(this._caseStudyTitle))
			{
				targetPage.PutExtra("CaseStudy", this._caseStudyTitle);
			}

			this._activity.StartActivity(targetPage);
		}
		#region Enquiry Dialog

		/// <summary>
		/// The dialog is not shown here. The tap starts a location lookup, and the dialog appears
		/// from OnConnected or OnConnectionFailed. Each tap builds and connects a new
		/// GoogleApiClient.
		/// </summary>
		private void HandleActionDialogClick(object sender, EventArgs e)
		{            
			this.InitializeLocationManager();            
		}

		/// <summary>
		/// The awaited settings request finishes before any button is wired, so the dialog appears
		/// only after the request completes.
		/// </summary>
		private async void DisplayActionDialog()
		{
			LayoutInflater inflater = LayoutInflater.From(this._activity.BaseContext);
			View promptView = inflater.Inflate(Resource.Layout.EnquiryActionLayout, null);
			// Uses the enquiry button's context, so SetupEnquiryButton must have found that button
			// before this runs.
			AlertDialog.Builder builder = new AlertDialog.Builder(this._enquiryButton.Context, AlertDialog.ThemeHoloLight);
			builder.SetView(promptView);
			var theDialog = builder.Create();

		    theDialog.Window.SetGravity(GravityFlags.Bottom);
            theDialog.SetTitle("");
			// Latitude comes first, then longitude, for example [51.5, -0.12]. The list stays null
			// when there is no fix.
			List<double> location = null;
			if (this._lastLocation != null)
			{
				location = new List<double>();
				location.Add(this._lastLocation.Latitude);
				location.Add(this._lastLocation.Longitude);
			}

			var enquirySettings = await EnquiryContactHelper.GetSettingForEnquiry(location);
			var callButton = promptView.FindViewById<Button>(Resource.Id.callButton);
			var enquiryButton = promptView.FindViewById<Button>(Resource.Id.enquiryButton);
			var cancelButton = promptView.FindViewById<Button>(Resource.Id.cancelButton);
            callButton.Click += (a, c) =>
				{
					// If the settings are null, the URI is just "tel:" and the dialer opens with
					// no number. ActionDial only opens the dialer and does not place the call.
					var uri = Android.Net.Uri.Parse("tel:" + enquirySettings?.Telephone);
					var intent = new Intent(Intent.ActionDial, uri);
					this._activity.StartActivity(intent);
				};
				enquiryButton.Click += (a, c) =>
					{
						var intent = new Intent(this._activity, typeof(Enquiry));
						// CallingType carries the full type name of the current activity.
						intent.PutExtra("CallingType", this._activity.GetType().ToString());
						if (!string.IsNullOrEmpty(this._caseStudyTitle))
						{
							intent.PutExtra("CaseStudy", this._caseStudyTitle);
						}

						intent.AddFlags(ActivityFlags.ClearTask);
						this._activity.StartActivity(intent);
					};
				cancelButton.Click += (a, c) => theDialog.Dismiss();
			
			theDialog.Show();

			// The dialog window's background is made transparent, so only the inflated layout's
			// own drawing is visible.
			theDialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));
		}

		#endregion

		#region Coordinates management

		private void InitializeLocationManager()
		{
			// This object is registered for both success and failure callbacks, so one of them
			// always drives DisplayActionDialog.
			this.googleApiClient = new GoogleApiClient.Builder(this._activity)
				.AddApi(LocationServices.API)
				.AddConnectionCallbacks(this)
				.AddOnConnectionFailedListener(this)
				.Build();

			this.googleApiClient.Connect();
		}

		/// <summary>
		/// The last fix may be null if the device has none cached. The client disconnects at once
		/// because only this one reading is needed.
		/// </summary>
		public void OnConnected(Bundle connectionHint)
		{
			this._lastLocation = LocationServices.FusedLocationApi.GetLastLocation(this.googleApiClient);
			this.googleApiClient.Disconnect();
			this.DisplayActionDialog();			
		}

		/// <summary>
		/// Does nothing, so a suspension shows no dialog.
		/// </summary>
		public void OnConnectionSuspended(int cause)
		{            
		}

		/// <summary>
		/// On failure the dialog still opens, and the settings lookup receives no location.
		/// </summary>
		public void OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
		{
			this._lastLocation = null;
			this.DisplayActionDialog();			
		}

		#endregion
	}

	/// <summary>
	/// NoHistory is false, so this screen stays on the back stack.
	/// </summary>
	[Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
	public class MyAssets : AppBaseActivity
	{
		private ImageButton _qrCodeButton;	
        private ImageButton _assetSearchButton;
		private ListView _listView;
		private TableLayout _tableLayout;
		protected UserInfo_Droid _theUser;
		private Button _mapLinkButton;
		/// <summary>
		/// Passed to GetData on every refresh. It starts from the user's DataRefreshRequired flag
		/// and is set true by pull-to-refresh.
		/// </summary>
		private bool _refreshNeeded;
		/// <summary>
		/// Temperature scale computed once from preferences in OnCreate and used for every refresh.
		/// </summary>
		private string _metricUnit;

		private MobileBarcodeScanner _scanner;
		private TextView _messageText;
		/// <summary>
		/// Last code handled in the current scan session; repeats of it are ignored.
		/// </summary>
		private string _lastBarcode;
		private CustomerDataRepository _dataRepo;
		/// <summary>
		/// Only held during a refresh and cleared once the adapter is built.
		/// </summary>
		private Fenvovex.ROC.Mobile.ProxyClasses.CustomerData _data;
		
		protected override async void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			this.SetContentView(Resource.Layout.MyAssets);
			this._dataRepo = new CustomerDataRepository();

			this._theUser = UserInfo<UserInfo_Droid>.Instance;
			this._metricUnit = StringHelpers.ComputeTempScale(this._theUser.Preferences.MetricUnit);
			this._refreshNeeded = this._theUser.DataRefreshRequired;
			
			this._qrCodeButton = this.FindViewById<ImageButton>(Resource.Id.qrCodeButton);
			// The QR button starts hidden, although SetupEvents still wires its click handler.
			this._qrCodeButton.Visibility = ViewStates.Gone;
		    this._assetSearchButton = this.FindViewById<ImageButton>(Resource.Id.assetSearchButton);
            this._listView = this.FindViewById<ListView>(Resource.Id.myAssetSiteList);
			this._tableLayout = this.FindViewById<TableLayout>(Resource.Id.nullDatatable);
			this._mapLinkButton = this.FindViewById<Button>(Resource.Id.mapViewLink);
			// Both the list and the empty-state table stay hidden until RefreshDataAsync decides
			// which one to show.
			this._listView.Visibility = ViewStates.Gone;
			this._tableLayout.Visibility = ViewStates.Gone;

			this.SetupEvents();
			this.SetupRefreshHandling();

			var navigation = new NavigationHelper(this);
			navigation.SetupLoggedInNav(this.FindViewById<RelativeLayout>(Resource.Id.mainPageMenu), MemberNavState.MyAssets);

			// Onboarding waits for the first load. VisitedBefore is saved before the overlay
			// shows, so it appears only once even if the user leaves partway through.
			await this.RefreshDataAsync(true);

			if (!this._theUser.Preferences.VisitedBefore)
			{
				this._theUser.Preferences.VisitedBefore = true;
				this._theUser.Preferences.Save();
				this.NextInstructions();
			}

			this.InitialiseListener();
		}

		public void InitialiseListener()
		{
			// The engagement agent is initialised only when notifications are enabled.
			if (UserInfo<UserInfo_Droid>.Instance.Preferences.NotificationsEnabled)
			{
				Microsoft.Azure.Engagement.Xamarin.EngagementAgent.Init(new Microsoft.Azure.Engagement.Xamarin.EngagementConfiguration()
				{
					ConnectionString = Constants.AZURE_MOBILE_ENGAGEMENT_CONNECTION_STRING_DROID
				});

				Microsoft.Azure.Engagement.Xamarin.EngagementAgent.StartActivity(Microsoft.Azure.Engagement.Xamarin.EngagementAgentUtils.BuildEngagementActivityName(Java.Lang.Class.FromType(this.GetType())), null);
			}
		}

		/// <summary>
		/// Setups the refresh handling.
		/// </summary>
		private void SetupRefreshHandling()
		{
			var refresher = this.FindViewById<SwipeRefreshLayout>(Resource.Id.myAssetSiteRefreshLayout);
			refresher.SetColorSchemeResources(Resource.Color.fenvovex_skyblue);
			refresher.Refresh += async (a, c) =>
				{                        
					// Forces a server fetch. The swipe indicator is stopped at once because
					// RefreshDataAsync shows its own spinner.
					this._refreshNeeded = true;
					refresher.Refreshing = false;
					await this.RefreshDataAsync(true);
				};
		}

		private void SetupEvents()
		{
			this._tableLayout.Click += this.HandleEmptyRowClick;
            this._assetSearchButton.Click += this.HandleAssetSearch;
			this._qrCodeButton.Click += this.HandleBarCodeScan;
			this._mapLinkButton.Click += this.HandleMapLinkEvent;
		}

		/// <summary>
		/// Shows a four-step onboarding overlay. The backdrop is added first, so the prompt sits
		/// above it. The click handler captures currentStep: tap 1 (step 0) shows step 2, and tap 4
		/// (step 3) hides both the holder and the backdrop. Later taps match no case. Step 3 is
		/// made Invisible rather than Gone, so it keeps its space while step 4 shows.
		/// </summary>
		private void NextInstructions()
		{
			LayoutInflater inflater = LayoutInflater.From(this.BaseContext);
			View promptView = inflater.Inflate(Resource.Layout.Onboarding_Layout, null);
			View subView = inflater.Inflate(Resource.Layout.Onboarding_SubLayout, null);

			int currentStep = 0;

			var holderLayout = promptView.FindViewById<FrameLayout>(Resource.Id.nextStep);
			var step1Holder = promptView.FindViewById<RelativeLayout>(Resource.Id.step1Holder);
			var step2Holder = promptView.FindViewById<RelativeLayout>(Resource.Id.step2Holder);
			var step3Holder = promptView.FindViewById<RelativeLayout>(Resource.Id.step3Holder);
			var step4Holder = promptView.FindViewById<RelativeLayout>(Resource.Id.step4Holder);
			step4Holder.Visibility = ViewStates.Gone;
			this.AddContentView(subView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			this.AddContentView(promptView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			holderLayout.Click += (a, c) =>
				{            
					switch (currentStep)
					{
						case 0:
							step1Holder.Visibility = ViewStates.Gone;
							step2Holder.Visibility = ViewStates.Visible;
							break;

						case 1:
							step2Holder.Visibility = ViewStates.Gone;
							step3Holder.Visibility = ViewStates.Visible;
							break;

						case 2:
							step3Holder.Visibility = ViewStates.Invisible;
							step4Holder.Visibility = ViewStates.Visible;
							break;

						case 3:
							holderLayout.Visibility = ViewStates.Gone;
							subView.Visibility = ViewStates.Gone;
							break;
					}

					currentStep++;
				};           
		}

		/// <summary>
		/// Refreshs the data.
		/// </summary>
		private async Task RefreshDataAsync(bool showspinner)
		{            
			// showList becomes true when at least one site passes the filter, even a site with no
			// assets.
			bool showList = false;
			WaitingHelper waitingHelper = null;

			if (showspinner)
			{
				// Each call creates a new helper and adds another spinner view to the window; that
				// view is hidden afterwards, not removed.
				waitingHelper = new WaitingHelper(this);
                this.AddContentView(waitingHelper.SpinnerView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
				waitingHelper.StartAnimation();			
			}
			
			// If OnStop has cleared _dataRepo, a new repository is created for this call.
			this._data = await (this._dataRepo ?? new CustomerDataRepository()).GetData(this._theUser.AUTH_TOKEN, this._refreshNeeded);
			if (this._data != null)
			{
				Dictionary<Site, List<Asset>> sitesAssets = new Dictionary<Site, List<Asset>>();
				// Sites are ordered by Name, and each site's assets by PlantNumber.
				foreach (var site in this._data.Sites(this._metricUnit).OrderBy(s => s.Name))
				{
					// When notifications are not on for all sites, only sites whose ID string is
					// in IndividualSiteNotifications are kept. For example, sites 12 and 40 with
					// the list ["12"] keep only site 12.
					if (!this._theUser.Preferences.NotificationsForAllSites)
					{
						if (!this._theUser.Preferences.IndividualSiteNotifications.Contains(site.ID.ToString()))
						{							
							continue;							
						}
					}

					sitesAssets.Add(site, this._data.SiteAssets(site, this._metricUnit).OrderBy(a => a.PlantNumber).ToList());
					showList = true;
				}

				if (showspinner)
				{
					waitingHelper.StopAnimation();
					waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
				}

				// The old adapter is disposed before the new one is assigned.
				if (this._listView.Adapter != null)
				{
					this._listView.Adapter.Dispose();
					this._listView.Adapter = null;
				}            

				this._listView.Adapter = new SiteAssetListAdapter(this, sitesAssets);
				// Only a successful load clears the user's DataRefreshRequired flag.
				this._theUser.DataRefreshRequired = false;
				this._data = null;
			}
			else
			{
				waitingHelper.StopAnimation();
				waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
			}
			
			// When no site was kept, or the data was null, the empty-state table is shown; tapping
			// it opens MySites.
			this._tableLayout.Visibility = !showList ? ViewStates.Visible : ViewStates.Gone;
			this._listView.Visibility = showList ? ViewStates.Visible : ViewStates.Gone;			
		}

		/// <summary>
		/// Handles the empty row click.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandleEmptyRowClick(object sender, EventArgs e)
		{
			Intent addPage = new Intent(this.BaseContext, typeof(MySites));
			this.StartActivity(addPage);
		}

        /// <summary>
		/// Handles the asset search.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandleAssetSearch(object sender, EventArgs e)
        {
            var targetPage = new Intent(this, typeof(AssetSearch));
            this.StartActivity(targetPage);
        }

		/// <summary>
		/// Handles the map link event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandleMapLinkEvent(object sender, EventArgs e)
		{
			var targetPage = new Intent(this, typeof(MyAssetsMap));
			// The map screen is started with ClearTask.
			targetPage.AddFlags(ActivityFlags.ClearTask);
			this.StartActivity(targetPage);
		}

		/// <summary>
		/// Handles the fenvovex customer reset click.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void HandleFenvovexCustomerResetClick(object sender, View.LongClickEventArgs e)
		{
			// Clears the stored customer code before opening customer search.
			this._theUser.CUSTOMER_CODE = null;
			var targetPage = new Intent(this, typeof(CustomerSearch));
			this.StartActivity(targetPage);
		}

		#region QR and Scanning

		private void HandleBarCodeScan(object sender, EventArgs e)
		{
			MobileBarcodeScanningOptions options = new MobileBarcodeScanningOptions();

			// Waits 2000 ms between continuous reads and accepts only CODE_39 and QR codes.
			options.DelayBetweenContinuousScans = 2000;
			options.PossibleFormats = new List<BarcodeFormat>() { BarcodeFormat.CODE_39, BarcodeFormat.QR_CODE };
			var inflate = this.LayoutInflater;

			this._lastBarcode = null;   // a new scan may read the asset opened last time
			this._scanner = new MobileBarcodeScanner();
			this._scanner.UseCustomOverlay = true;
			this._scanner.CustomOverlay = inflate.Inflate(Resource.Layout.Scanner_Overlay, null);

			Button closeButton = _scanner.CustomOverlay.FindViewById<Button>(Resource.Id.closeButton);

			var tTextView = this._scanner.CustomOverlay.FindViewById<TextView>(Resource.Id.ttextView);
			// Rotating by 180 degrees about Y mirrors the text horizontally, and about X flips it
			// vertically; jTextView gets both.
			tTextView.RotationY = 180;

			var lTextView = this._scanner.CustomOverlay.FindViewById<TextView>(Resource.Id.ltextView);
			lTextView.RotationX = 180;
			lTextView.TranslationY = 100;

			var jTextView = this._scanner.CustomOverlay.FindViewById<TextView>(Resource.Id.jtextView);
			jTextView.RotationX = 180;
			jTextView.RotationY = 180;
			jTextView.TranslationY = 100;

			this._messageText = this._scanner.CustomOverlay.FindViewById<TextView>(Resource.Id.messageText);
			this._messageText.Text = "";

			// Cancelling the scanner ends ScanContinuously and closes the overlay.
			closeButton.Click += (a, c) =>
				{
					if (this._scanner != null)
					{
						this._scanner.Cancel();
					}
				};

			// HandleScannerInput is called for each read until Cancel.
			this._scanner.ScanContinuously(options, this.HandleScannerInput);
		}

		public override void OnBackPressed()
		{
			base.OnBackPressed();

			// The back button also cancels the scanner, if one was created.
			if (this._scanner != null)
			{
				this._scanner.Cancel();
			}
		}

		/// <summary>
		/// Handles the scanner input.
		/// </summary>
		/// <param name="result">Result.</param>
		private void HandleScannerInput(ZXing.Result result)
		{
			// All handling, including the TextView updates, is posted to the UI thread.
			this.RunOnUiThread(() =>
			{
				var myResult = result.Text;

				// Some assets have a URL in QR rather than 'old fashioned' barcode.
				// In those cases strip out the Ind information
				if (myResult.Contains("Ind="))
				{
					// For text like "...?Ind=PN123&x=1", the match is "Ind=PN123", and the Replace
					// leaves "PN123". Text without "Ind=" is used as it stands.
					var r = new Regex(@"(?:Ind=)(?<AssetNumber>[^&]+)");
					var m = r.Match(myResult);
					if (m.Success)
					{
						myResult = m.Value.Replace("Ind=", string.Empty);
					}
				}
				
				((Vibrator)this.GetSystemService("vibrator")).Vibrate(250);
				// The phone vibrates for 250 ms on every read, including repeats that are ignored
				// just below.
				var assetRepo = new AssetRepository();
				// Ignoring the previous code stops continuous scanning from repeating the no-match
				// message for the same code.
				if (myResult == this._lastBarcode)
				{
					return;
				}

				this._lastBarcode = myResult;
				var theScale = StringHelpers.ComputeTempScale(UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit);
				// Only the local cache is checked. An unknown code shows barcode_found_nomatch
				// with the code filled in, and scanning continues.
				if (!assetRepo.CheckAssetByIdFromCache(myResult, theScale))
				{
					this._messageText.Text = string.Format(this.GetString(Resource.String.barcode_found_nomatch), myResult);
					return;
				}

				// On a match, scanning stops and AssetDetail opens with the code as the
				// "ChosenAsset" extra.
				this._scanner.Cancel();
				var assetDetailPage = new Intent(this, typeof(AssetDetail));
				assetDetailPage.PutExtra("ChosenAsset", myResult);
				this.StartActivity(assetDetailPage);
			});

		}

		/// <summary>
		/// Fetches one asset by plant alias, using the user's token and temperature scale.
		/// </summary>
		private async Task<Asset> GetAsset(string plantAlias)
		{
			var assetRepo = new AssetRepository();
			string theScale = StringHelpers.ComputeTempScale(UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit);
			return await assetRepo.GetAssetById(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, plantAlias, theScale, false);
		}
        #endregion
        
		protected override void OnStop()
		{
			// Drops the repository; the ?? in RefreshDataAsync creates a new one if needed.
			this._dataRepo = null;
			base.OnStop();
		}

		protected override void OnResume()
		{
			// OnResume reports the activity to the engagement agent, and OnPause ends that report.
			// Both run whether or not notifications are enabled.
			Microsoft.Azure.Engagement.Xamarin.EngagementAgent.StartActivity(Microsoft.Azure.Engagement.Xamarin.EngagementAgentUtils.BuildEngagementActivityName(Java.Lang.Class.FromType(this.GetType())), null);

			base.OnResume();
		}

		protected override void OnPause()
		{
			Microsoft.Azure.Engagement.Xamarin.EngagementAgent.EndActivity();
			base.OnPause();
		}
	}
}
