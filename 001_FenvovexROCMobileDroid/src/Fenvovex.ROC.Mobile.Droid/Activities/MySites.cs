/*
 * Lets the user get notifications for all sites through a switch, or pick sites one by one from a
 * list that shows only while the switch is off. OnCreate wires the switch, then awaits the site
 * load from CustomerDataRepository using the auth token before filling the list. Switch changes
 * save NotificationsForAllSites at once and show or clear the list. OnStop saves the IDs of the
 * checked sites only when a list is showing. Before setup is complete, a continue button leads on
 * to MyContacts.
 */
using Android.App;
using Android.Content;
using Android.Icu.Text;
using Android.Media;
using Android.OS;
using Android.RenderScripts;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Locations;
using Fenvovex.ROC.Mobile.ProxyClasses;
using ModernHttpClient;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity(Theme = "@style/Theme.Welcome", NoHistory = false)]
    public class MySites : AppBaseActivity
    {
        Switch _receiveAllSitesSwitch;
        UserInfo_Droid _theUser;
        List<Site> _theSites;

        ListView _listView;

        RelativeLayout _continueHolder;
        Button _continueButton;

        protected override void OnStop()
        {          
            // no list while the sites load or when none came: keep the choice already saved
            if (!_receiveAllSitesSwitch.Checked && _listView.Adapter != null)
            {
                // The adapter's CollectionViewModel holds each row's SubscribeForNotifications
                // state; checked sites with IDs 4 and 9 give ["4", "9"].
                List<Site> viewModel = ((SiteNotificationAdapter)_listView.Adapter).CollectionViewModel;
                List<string> selectedIds = new List<string>();

                foreach (var site in viewModel)
                {
                    if (site.SubscribeForNotifications)
                    {
                        selectedIds.Add(site.ID.ToString());
                    }
                }

                // The whole array is replaced, so sites left unchecked are dropped from the saved
                // choice.
                _theUser.Preferences.IndividualSiteNotifications = selectedIds.ToArray();
                _theUser.Preferences.Save();
            }
            base.OnStop();
        }

        /// <summary>
        /// OnCreate is async void, so code after the await runs once the sites arrive; the switch
        /// is wired before that and can fire while loading.
        /// </summary>
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.MySites);
            _theUser = UserInfo<UserInfo_Droid>.Instance;

            _receiveAllSitesSwitch = FindViewById<Switch>(Resource.Id.switchReceiveAllSites);
            _receiveAllSitesSwitch.Checked = _theUser.Preferences.NotificationsForAllSites;

            _continueHolder = FindViewById<RelativeLayout>(Resource.Id.continueHolder);
            _continueButton = FindViewById<Button>(Resource.Id.buttonContinue);
            _listView = FindViewById<ListView>(Resource.Id.listViewSites);

            SetupEvents();
            await RefreshDataAsync();
            // The list is shown only when the all-sites switch is off.
            PopulateSiteList(!_receiveAllSitesSwitch.Checked);

            NavigationHelper navigationHelper = new NavigationHelper(this);

            // During first setup the back button has no target and Continue moves the flow on.
            if (!_theUser.Preferences.CompletedSetup)
            {
                navigationHelper.SetUpBackButton(null, "", GetString(Resource.String.mysites_heading));
                _continueHolder.Visibility = ViewStates.Visible;
                _continueButton.Click += HandleContinueClick;
            }
            else
            {
                navigationHelper.SetUpBackButton(null, GetString(Resource.String.myaccount_heading), GetString(Resource.String.MySites_TitleHelp));
                _continueHolder.Visibility = ViewStates.Gone;
            }

            navigationHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.bottom_menu), MemberNavState.Account);
        }

        private void HandleContinueClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(BaseContext, typeof(MyContacts));
            StartActivity(intent);
        }

        private async Task RefreshDataAsync()
        {
            CustomerDataRepository customerRepo = new CustomerDataRepository();

            //get back sites
            //use spinner
            WaitingHelper spinner = new WaitingHelper(this);
            this.AddContentView(spinner.SpinnerView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            spinner.StartAnimation();
            // A null result leaves _theSites null, and PopulateSiteList then shows no list.
            var sites = await customerRepo.GetData(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN);

            if (sites != null)
            {
                // The temperature scale comes from the unit preference and is passed into Sites.
                string tempScale = StringHelpers.ComputeTempScale(_theUser.Preferences.MetricUnit);
                _theSites = sites.Sites(tempScale);
            }
            else
            {
                _theSites = null;
            }

            spinner.StopAnimation();
            spinner.SpinnerView.Visibility = ViewStates.Gone;
        }

        private void SetupEvents()
        {
            _receiveAllSitesSwitch.CheckedChange += HandleNotificationChange;
        }

        private void HandleNotificationChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // The switch value is saved immediately, while individual picks are saved only in
            // OnStop.
            _theUser.Preferences.NotificationsForAllSites = e.IsChecked;
            _theUser.Preferences.Save();

            PopulateSiteList(!e.IsChecked);
        }

        private void PopulateSiteList(bool doDisplay)
        {
            if (doDisplay)
            {
                // With no sites loaded, the list's visibility and adapter are left unchanged.
                if (_theSites == null)
                    return;

                _listView.Visibility = ViewStates.Visible;
                _listView.Adapter = new SiteNotificationAdapter(this, _theSites);
            }
            else
            {
                // Clearing the adapter makes OnStop skip saving individual site choices.
                _listView.Adapter = null;
                _listView.Visibility = ViewStates.Gone;
            }
        }
    }
}
