/*
 * Setup screen that asks whether to turn on notifications; either button finishes setup, saves the
 * user's preferences and moves on to My Account.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Fenvovex.ROC.Mobile.ProxyClasses;
using Android.Widget;



namespace Fenvovex.ROC.Mobile.Droid
{
  [Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
  public class InstantNotifications : AppBaseActivity
  {    
        private UserInfo_Droid _theUser;
        private Button _noThanksButton;
        private Button _okButton;
       
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.InstantNotifications);

            _theUser = UserInfo<UserInfo_Droid>.Instance;

            _noThanksButton = FindViewById<Button>(Resource.Id.btnNoThanks);
            _okButton = FindViewById<Button>(Resource.Id.btnOk);

            // Both buttons share one handler, which tells them apart by comparing the sender with
            // the OK button.
            _noThanksButton.Click += HandleClick;
            _okButton.Click += HandleClick;

            NavigationHelper theHelper = new NavigationHelper(this, null);
            theHelper.SetUpBackButton(null, "", GetString(Resource.String.setup));
        }

    private void HandleClick(object sender, EventArgs e)
    {
      _theUser.Preferences.CompletedSetup = true;
      if (sender as Button == _okButton)
      {
        // Only OK sets the flag; No Thanks leaves whatever value the preferences already held.
        _theUser.Preferences.NotificationsEnabled = true;
      }
      // Persists both flags before leaving for My Account.
      _theUser.Preferences.Save();
      Intent toMyAccount = new Intent(BaseContext, typeof(MyAccount));
      StartActivity(toMyAccount);
    }
  }
}
