/*
 * Shows account settings for the UserInfo singleton and saves each change to Preferences as soon
 * as it is made, through an immediate Save call. OnCreate reads the current notification switch,
 * unit and day-count values into the controls, then wires the handlers. The sites and
 * contact-details grids open MySites or MyContacts, sign-out logs out and opens the welcome
 * screen, and the change-customer row, shown only when IS_FENVOVEX_USER is set, clears the
 * customer code and opens CustomerSearch. The back button leads to AddUser for those users and has
 * no target for everyone else.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using System;
using Android.Content;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System.Collections.Generic;
using BELRANIX.Sales.Model.SalesMetric;
using Android.OS;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity(Theme = "@style/Theme.Welcome", NoHistory = false)]
    public class MyAccount : AppBaseActivity
    {
        GridLayout _mySitesGrid;
        GridLayout _myContactDetailsGrid;
        Switch _receiveNotificationsSwitch;
        Button _signoutButton;
        UserInfo_Droid _theUser;
        Spinner _unitsSpinner;
        Spinner _notificationSpinner;
        GridLayout _changeCustomerHolder;
        Button _changeCustomer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.MyAccount);

            _theUser = UserInfo<UserInfo_Droid>.Instance;

            _mySitesGrid = FindViewById<GridLayout>(Resource.Id.gridLayoutMySites);
            _myContactDetailsGrid = FindViewById<GridLayout>(Resource.Id.gridLayoutMyDetails);
            _receiveNotificationsSwitch = FindViewById<Switch>(Resource.Id.switchReceiveNotifications);
            _signoutButton = FindViewById<Button>(Resource.Id.buttonSignout);
            _unitsSpinner = FindViewById<Spinner>(Resource.Id.spinnerUnitOfMeasurement);
            _notificationSpinner = FindViewById<Spinner>(Resource.Id.spinnerNotificationSetting);
            _changeCustomerHolder = FindViewById<GridLayout>(Resource.Id.gridLayoutChangeCustomer);
            _changeCustomer = FindViewById<Button>(Resource.Id.buttonChangeCustomer);

            _receiveNotificationsSwitch.Checked = _theUser.Preferences.NotificationsEnabled;
            // The change-customer row is hidden for users without IS_FENVOVEX_USER;
            // HandleChangeCustomer checks the same flag again.
            _changeCustomerHolder.Visibility = _theUser.IS_FENVOVEX_USER ? ViewStates.Visible : ViewStates.Gone;
            SetupEvents();
            SetupUnitSpinner();
            SetupNotificationSpinner();

            NavigationHelper navigationHelper = new NavigationHelper(this);

            if (_theUser.IS_FENVOVEX_USER)
            {
                navigationHelper.SetUpBackButton(typeof(AddUser), "AddUser", GetString(Resource.String.myaccount_heading));
            }
            else
            {
                navigationHelper.SetUpBackButton(null, "", GetString(Resource.String.myaccount_heading));
            }
            navigationHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.bottom_menu), MemberNavState.Account);
        }

        private void SetupUnitSpinner()
        {
            List<VariableEnum> units = new List<VariableEnum>();
            // The underscore is replaced so the stored name reads "US Imperial", which is the same
            // form used for the default choice and for the lookup below.
            units.Add(new VariableEnum() { Name = MetricUnitEnum.US_Imperial.ToString().Replace("_", " "), Value = (int)MetricUnitEnum.US_Imperial });
            units.Add(new VariableEnum() { Name = MetricUnitEnum.Metric.ToString(), Value = (int)MetricUnitEnum.Metric });
            // SetSelection below uses an item's Value as its list position, so this order must
            // match the enum's numeric values.
            units.Add(new VariableEnum() { Name = MetricUnitEnum.Imperial.ToString(), Value = (int)MetricUnitEnum.Imperial });

            // An empty stored unit falls back to the US Imperial name.
            var currentChoice = string.IsNullOrEmpty(_theUser.Preferences.MetricUnit) ? MetricUnitEnum.US_Imperial.ToString().Replace("_", " ") : _theUser.Preferences.MetricUnit;


            // The handler is attached before SetSelection, so the initial selection can raise
            // ItemSelected and save the same unit back.
            _unitsSpinner.ItemSelected += HandleUnitChange;

            _unitsSpinner.Adapter = new SpinnerAdapter(this, units);

            // The stored string is compared with the display names exactly as written.
            var value = units.Find(e => e.Name == currentChoice);
            _unitsSpinner.SetSelection((int)value.Value);
        }

        private void SetupNotificationSpinner()
        {
            //get current notification setting
            List<VariableEnum> choices = new List<VariableEnum>();

            // Positions and values are off by one: position 0 holds 1, and position MAX-1 holds
            // NOTIFICATION_DEFAULT_DATE_MAX_VALUE.
            for (int index = 1; index <= Constants.NOTIFICATION_DEFAULT_DATE_MAX_VALUE; index++)
            {
                choices.Add(new VariableEnum() { Name = index.ToString(), Value = index });
            }

            int currentChoice = _theUser.Preferences.NumberOfDaysForNotifications;

            _notificationSpinner.ItemSelected += HandleNotificationChange;
            _notificationSpinner.Adapter = new SpinnerAdapter(this, choices);

            var value = choices.Find(e => e.Value == currentChoice);
            // Converts a value to its position; a stored 3 selects position 2.
            _notificationSpinner.SetSelection((int)value.Value - 1);
        }

        private void HandleUnitChange(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // The selected position is read back through the adapter to get the chosen
            // VariableEnum.
            var item = ((SpinnerAdapter)((Spinner)sender).Adapter).GetItemAtPosition(e.Position);


            // The display name is saved, for example "US Imperial", and SetupUnitSpinner later
            // matches against it.
            _theUser.Preferences.MetricUnit = item.Name;
            _theUser.Preferences.Save();
        }

        private void HandleNotificationChange(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var item = ((SpinnerAdapter)((Spinner)sender).Adapter).GetItemAtPosition(e.Position);


            _theUser.Preferences.NumberOfDaysForNotifications = (int)item.Value;
            _theUser.Preferences.Save();
        }

        private void SetupEvents()
        {
            _signoutButton.Click += HandleLogout;

            // Picks the HandleNotificationChange overload that takes CheckedChangeEventArgs; the
            // spinner uses the ItemSelected overload.
            _receiveNotificationsSwitch.CheckedChange += HandleNotificationChange;

            _mySitesGrid.Click += HandleGridClick;
            _myContactDetailsGrid.Click += HandleGridClick;
            _changeCustomer.Click += HandleChangeCustomer;
        }

        private void HandleGridClick(object sender, EventArgs e)
        {
            GridLayout whichGrid = (GridLayout)sender;
            Intent goToIntent = null;
            // Both grids share this handler, and the view id decides which screen opens.
            switch (whichGrid.Id)
            {
                case Resource.Id.gridLayoutMyDetails:
                    goToIntent = new Intent(this, typeof(MyContacts));
                    break;
                case Resource.Id.gridLayoutMySites:
                    goToIntent = new Intent(this, typeof(MySites));
                    break;
            }
            this.StartActivity(goToIntent);
        }

        private void HandleNotificationChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            _theUser.Preferences.NotificationsEnabled = e.IsChecked;
            _theUser.Preferences.Save();
        }

        private void HandleLogout(object sender, EventArgs e)
        {
            UserInfo<UserInfo_Droid>.Instance.Logout();
            Intent intent = new Intent(this, typeof(WelcomeActivity));
            StartActivity(intent);
        }

        private void HandleChangeCustomer(object sender, EventArgs e)
        {
            // The code is cleared only for IS_FENVOVEX_USER users, so CustomerSearch starts
            // without a selected customer.
            if (_theUser.IS_FENVOVEX_USER)
            {
                _theUser.CUSTOMER_CODE = null;
                Intent i = new Intent(this, typeof(CustomerSearch));
                this.StartActivity(i);
                return;
            }
        }
    }
}
