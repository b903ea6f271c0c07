/*
 * Shows a menu of seven entries and routes each tap by the entry's displayed text. A tap opens
 * another screen, opens a web page, or starts the enquiry flow. The enquiry flow connects a Google
 * API client for one last-known location. On connection or failure it shows a bottom dialog whose
 * call number comes from EnquiryContactHelper, given the coordinates if any. OnStop disposes the
 * list and clears the items, so the next OnResume rebuilds them and attaches the click handler
 * again.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Graphics;
using Android.Locations;
using Android.Views;
using Android.Widget;
using Android.Gms.Location;
using Android.Gms.Common.Apis;
using Android.Gms.Common;

namespace Fenvovex.ROC.Mobile.Droid
{
	[Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]			
	public class Discover : AppBaseActivity, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener 
	{
		/// <summary>
		/// Filled by GetItems and compared with the tapped entry's text, so the menu texts must
		/// differ or the first matching branch wins.
		/// </summary>
		private string m_locationsText = string.Empty;
		private string m_caseStudyText = string.Empty;
		private string m_powerCalcText = string.Empty;
		private string m_enquireText = string.Empty;
		private string m_reviewText = string.Empty;
		private string m_feedbackText = string.Empty;
		private string m_privacyText = string.Empty;

		List<ListViewMenuItem> _items;
		ListView _listview;
		NavigationHelper _navHelper = null;

		/// <summary>
		/// The last known location, or null when none was returned or the connection failed.
		/// </summary>
		Location _lastLocation;

		/// <summary>
		/// The list view that was tapped; DisplayActionDialog builds its dialog on this view's
		/// Context.
		/// </summary>
		object _sendingObject;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			_navHelper = new NavigationHelper (this);

			SetContentView (Resource.Layout.Discover);

			if (UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute) 
			{
				_navHelper.SetUpBackButton (null, "Back", "Discover");
				_navHelper.SetupLoggedInNav (FindViewById<LinearLayout> (Resource.Id.navLayout), MemberNavState.Discover);
			} 
			else 
				_navHelper.SetUpBackButton (typeof(WelcomeActivity), "Back", "Discover");
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			bool listDropped = _items == null;   // first resume, or after OnStop; a resume after a pause alone keeps the handler
			_items = GetItems ();
			_listview = FindViewById<ListView> (Resource.Id.list_discover);       
			_listview.Adapter = new GridAdapter (this, _items, Resource.Layout.ListViewTemplate);
			if (listDropped) _listview.ItemClick += (object sender, AdapterView.ItemClickEventArgs args) => 
			{
				// _items is rebuilt on each resume, so the position indexes the same list the
				// adapter shows.
				var itemText = _items[args.Position].Text;
				if(itemText == m_caseStudyText)
				{
					var intent = new Intent (this, typeof(CaseStudyList));
					StartActivity (intent);
				}
				else if(itemText == m_reviewText)
				{
					var uri = Android.Net.Uri.Parse (Constants.Android_App_Store_Url);
					var intent = new Intent(Intent.ActionView, uri);
					StartActivity(intent);
				}
				else if(itemText == m_feedbackText)
				{
					var intent = new Intent (this, typeof(Feedback));
					StartActivity (intent);
				}
				else if(itemText == m_enquireText)
				{
					// The sender is kept because the dialog is shown later, from a connection
					// callback.
					_sendingObject = sender;
					InitializeLocationManager ();
				}
				else if(itemText == m_powerCalcText)
				{
					var intent = new Intent (this, typeof(PowerCalculator));
					StartActivity (intent);
				}
				else if(itemText == m_locationsText)
				{
					var intent = new Intent (this, typeof(ServiceCentres));
					StartActivity (intent);
				}
				else if(itemText == m_privacyText)
				{
					// The locale name with its underscore turned into a hyphen forms the path, so
					// en_GB becomes en-GB.
					var locale = Resources.Configuration.Locale;
					var localeName = locale.ToString ();
					var uri = Android.Net.Uri.Parse ("https://www.fenvovex.com/"+localeName.Replace("_","-")+"/privacy");
					var intent = new Intent(Intent.ActionView, uri);
					StartActivity(intent);
				}
			};
		}

		GoogleApiClient googleApiClient;

		/// <summary>
		/// Each enquire tap builds and connects a new client; the flow continues in OnConnected or
		/// OnConnectionFailed.
		/// </summary>
		void InitializeLocationManager ()
		{
			googleApiClient = new GoogleApiClient.Builder (this)
				.AddApi (LocationServices.API)
				.AddConnectionCallbacks (this)
				.AddOnConnectionFailedListener (this)
				.Build ();

			googleApiClient.Connect ();
		}

		public void OnConnected (Bundle connectionHint)
		{
			// Only one reading is needed, so the client disconnects at once; GetLastLocation can
			// return null.
			_lastLocation = LocationServices.FusedLocationApi.GetLastLocation (googleApiClient);
			googleApiClient.Disconnect ();
			DisplayActionDialog ();
		}

        /// <summary>
        /// Left empty, so a suspension before OnConnected shows no dialog.
        /// </summary>
        public void OnConnectionSuspended(int cause)
        {
            
        }

		/// <summary>
		/// A failed connection still shows the dialog, just without coordinates.
		/// </summary>
		public void OnConnectionFailed (ConnectionResult result)
		{
			_lastLocation = null;
			DisplayActionDialog ();
		}

		/// <summary>
		/// The settings lookup is awaited before the buttons are wired, so the dialog appears only
		/// after it returns.
		/// </summary>
		async void DisplayActionDialog()
		{
			View dialogView = LayoutInflater.From(BaseContext).Inflate(Resource.Layout.contact_splash, null);

			AlertDialog.Builder dialogBuilder =  new AlertDialog.Builder(((View)_sendingObject).Context, AlertDialog.ThemeHoloLight);
			dialogBuilder.SetView(dialogView);
			var theDialog = dialogBuilder.Create();
			theDialog.Window.SetGravity (GravityFlags.Bottom);
			theDialog.SetTitle("");

			// Find the Buttons and respond to pressing them
			Button callButton = dialogView.FindViewById<Button>(Resource.Id.contact_splash_callbutton);
			Button messageButton = dialogView.FindViewById<Button>(Resource.Id.contact_splash_messagebutton);
			Button cancelButton = dialogView.FindViewById<Button>(Resource.Id.contact_splash_cancelbutton);

			// Latitude then longitude, or null when there is no location.
			List<double> coords = null;
			if (_lastLocation != null) {
				coords = new List<double>();
				coords.Add (_lastLocation.Latitude);
				coords.Add (_lastLocation.Longitude);
			}

			var enquirySettings = await EnquiryContactHelper.GetSettingForEnquiry (coords);

			callButton.Click += (a, c) => 
			{
				theDialog.Dismiss();
				// When the settings are null, the dialer opens with "tel:" and no number.
				Android.Net.Uri uri = Android.Net.Uri.Parse ("tel:"+enquirySettings?.Telephone);
				var intent = new Intent(Intent.ActionDial,uri);
				intent.AddFlags(ActivityFlags.ClearTop);
				// The extra carries this activity's full type name.
				intent.PutExtra("CallingType",this.GetType().ToString()); 
				StartActivity (intent);		
			};

			messageButton.Click += (a, c) => 
			{	
				theDialog.Dismiss();
				var intent = new Intent (this, typeof(Enquiry));
				intent.AddFlags(ActivityFlags.ClearTop);
				intent.PutExtra("CallingType",this.GetType().ToString());
				StartActivity (intent);
			};

			cancelButton.Click += (a, c) => 
			{	
				theDialog.Dismiss();
			};

			theDialog.Show();
			theDialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Color.Transparent));
		}

		/// <summary>
		/// Disposing the adapter and nulling _items makes the next OnResume rebuild the list and
		/// attach a fresh click handler.
		/// </summary>
		protected override void OnStop ()
		{
			if (_listview != null && _listview.Adapter != null) {
				_listview.Adapter.Dispose ();
				_listview.Adapter = null;
				_listview.Dispose ();
			}
			_listview = null;
			_items = null;
			if (_navHelper != null)
				_navHelper.Dispose ();
			_navHelper = null;
			base.OnStop ();
		}


		/// <summary>
		/// Reloaded on each resume, so the texts compared in the click handler are the same strings
		/// the list shows.
		/// </summary>
		private List<ListViewMenuItem> GetItems()
		{
			m_locationsText = GetString(Resource.String.discovermenu_locations);
			m_caseStudyText = GetString(Resource.String.discovermenu_casestudy);
			m_powerCalcText = GetString(Resource.String.discovermenu_powercalcs);
			m_enquireText = GetString(Resource.String.discovermenu_enquire);
			m_reviewText = GetString(Resource.String.discovermenu_review);
			m_feedbackText = GetString(Resource.String.discovermenu_feedback);
			m_privacyText = GetString(Resource.String.discovermenu_privacy);

			List<ListViewMenuItem> items = new List<ListViewMenuItem>();
			items.Add(new ListViewMenuItem(m_locationsText, Resource.Drawable.icon_discover_locations,-1,"",""));
			items.Add(new ListViewMenuItem(m_caseStudyText, Resource.Drawable.icon_discover_casestudy,-1,"",""));
			items.Add(new ListViewMenuItem(m_powerCalcText, Resource.Drawable.icon_discover_powercalc,-1,"",""));
			items.Add(new ListViewMenuItem(m_enquireText, Resource.Drawable.icon_discover_enquirenow,-1,"",""));
			items.Add(new ListViewMenuItem(m_reviewText, Resource.Drawable.icon_discover_review,-1,"",""));
			items.Add(new ListViewMenuItem(m_feedbackText, Resource.Drawable.icon_discover_feedback,-1,"",""));
			items.Add(new ListViewMenuItem(m_privacyText, Resource.Drawable.icon_discover_casestudy,-1,"",""));

			return items;
		}
	}
}
