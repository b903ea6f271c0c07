/*
 * Activity where the user edits contact details and chooses which sites they are contacted about.
 * OnCreate fills the text fields from the shared UserInfo_Droid preferences and sets up
 * navigation. It then awaits the customer's site list and shows it only when the "all sites"
 * switch is off. Toggling the switch saves that preference at once and shows or hides the list.
 * OnStop writes the text fields back to the preferences. When the switch is off, it also saves the
 * IDs of the sites flagged for subscription.
 */
using System.Collections.Generic;
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Android.Content;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System;
using System.Linq;
using Android.Text;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity (NoHistory=false, Theme = "@style/Theme.Welcome")]
	public class MyContacts : AppBaseActivity
	{
        Switch _receiveAllSitesSwitch;
        UserInfo_Droid _theUser;
        List<Site> _theSites;
        ListView _listView;
        EditText _nameinput;
        EditText _emailInput;
        EditText _telephoneInput;
        EditText _roleInput;
        RelativeLayout _continueHolder;
        Button _continueButton;

        protected override void  OnStop()
        {
            // The adapter is null while the list is hidden or when no sites were loaded, and in
            // that case the saved individual assignments are left unchanged.
            var siteAdapter = _listView.Adapter as SiteContactListAdapter;
            if (!_receiveAllSitesSwitch.Checked && siteAdapter != null)
            {
                var sites = siteAdapter.CollectionViewModel;
                var assignments = new List<string>();
                // Collects the IDs of the flagged sites as strings; for example, if only the site
                // with ID 7 is flagged, the saved array is ["7"].
                foreach (var site in sites)
                {
                    if (site.SubscribeForNotifications == true)
                    {
                        assignments.Add(site.ID.ToString());
                    }
                }
                // The whole array is replaced, so sites that were unflagged drop out of the saved
                // set.
                _theUser.Preferences.IndividualSiteContacts = assignments.ToArray();
                _theUser.Preferences.Save();
            }
            
            //Save user configured entries
            _theUser.Preferences.Name = _nameinput.Text;
            _theUser.Preferences.Email = _emailInput.Text;
            _theUser.Preferences.Telephone = _telephoneInput.Text;            
            _theUser.Preferences.Role = _roleInput.Text;
            // Saves a second time because the text fields are written after the site assignments.
            _theUser.Preferences.Save();

            base.OnStop();
        }

        private void PopulateUserSettings()
        {
            _nameinput.Text = _theUser.Preferences.Name;
            _emailInput.Text = _theUser.Preferences.Email;
            _telephoneInput.Text = _theUser.Preferences.Telephone;            
            _roleInput.Text = _theUser.Preferences.Role;
        }

        /// <summary>
        /// Because the method is async void, OnCreate returns at the await, and the site list
        /// appears only after RefreshDataAsync has finished.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            SetContentView (Resource.Layout.MyContacts);

            _theUser = UserInfo_Droid.Instance;

            // Get our UI controls from the loaded layout
            _nameinput = FindViewById<EditText>(Resource.Id.nameInput);
            _emailInput = FindViewById<EditText>(Resource.Id.emailInput);
            _telephoneInput = FindViewById<EditText>(Resource.Id.telephoneInput);
            _roleInput = FindViewById<EditText>(Resource.Id.roleInput);
            _receiveAllSitesSwitch = FindViewById<Switch>(Resource.Id.receiveAllSitesSwitch);
            // The switch is set before SetupEvents subscribes its handler, so restoring the saved
            // value does not trigger a save and a list rebuild.
            _receiveAllSitesSwitch.Checked = _theUser.Preferences.ContactForAllSites;
            _continueHolder = FindViewById<RelativeLayout>(Resource.Id.continueHolder);
            _continueButton = FindViewById<Button>(Resource.Id.continueButton);
            _listView = FindViewById<ListView>(Resource.Id.list);

            SetupEvents();
            PopulateUserSettings();
            SetupNavigation();
            await RefreshDataAsync();            
            // The list is shown only when the user has not chosen to be contacted for all sites.
            PopulateSiteList(!_receiveAllSitesSwitch.Checked);
        }

        private void SetupNavigation()
		{
			var navigationHelper = new NavigationHelper(this);
            
            // Until setup is complete, the screen acts as a step in the setup flow and shows a
            // continue button that opens InstantNotifications. After setup it acts as an account
            // page with that button removed.
            if (!_theUser.Preferences.CompletedSetup)
            {
                navigationHelper.SetUpBackButton(null, "", this.GetString(Resource.String.myaccount_contact_heading));
                _continueHolder.Visibility = ViewStates.Visible;
                _continueButton.Click += HandleContinueClick;
            }
            else
            {
                navigationHelper.SetUpBackButton(null, this.GetString(Resource.String.assetDetailMyAccountTitle), this.GetString(Resource.String.myaccountTitle));
                _continueHolder.Visibility = ViewStates.Gone;
            }
            
			navigationHelper.SetupLoggedInNav(FindViewById<LinearLayout> (Resource.Id.NavigationLayout), MemberNavState.Account);
		}

        private void HandleContinueClick(object sender, EventArgs e)
        {
            var instantNotificationIntent = new Intent(this.BaseContext, typeof (InstantNotifications));
            this.StartActivity(instantNotificationIntent);
        }

        /// <summary>
        /// Overlays a full-screen spinner, fetches the customer with the stored token, and builds
        /// its sites using the temperature scale from the MetricUnit preference. A null customer
        /// leaves _theSites null.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshDataAsync() 
        {
            var repo = new CustomerDataRepository ();
            

            var waitingHelper = new WaitingHelper (this);
            AddContentView (waitingHelper.SpinnerView, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent));
            waitingHelper.StartAnimation ();
			
			var customer = await repo.GetData (UserInfo_Droid.Instance.AUTH_TOKEN, false);
			var tempScale = StringHelpers.ComputeTempScale(_theUser.Preferences.MetricUnit);

			_theSites = customer != null ? customer.Sites(tempScale) : null;

            waitingHelper.StopAnimation();
            // The spinner view stays attached to the activity and is only hidden.
            waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
        }

        private void SetupEvents()
        {
            _receiveAllSitesSwitch.CheckedChange += HandleReceiveAllSitesChange;
        }

        private void HandleReceiveAllSitesChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // The preference is saved immediately, whereas the individual site choices are only
            // saved in OnStop.
            _theUser.Preferences.ContactForAllSites = e.IsChecked;
            _theUser.Preferences.Save();
            PopulateSiteList(!e.IsChecked);
        }

        private void PopulateSiteList(bool doDisplay)
		{
            // When asked to display but no sites were loaded, nothing changes and the list keeps
            // its current adapter and visibility.
            if (doDisplay)
            {
                if (_theSites != null)
                {
                    _listView.Adapter = new SiteContactListAdapter(this, _theSites);
                    _listView.Visibility = ViewStates.Visible;
                }
            }
            else
            {
                _listView.Adapter = null;
                _listView.Visibility = ViewStates.Gone;
            }
		}

		
	}
        
}
