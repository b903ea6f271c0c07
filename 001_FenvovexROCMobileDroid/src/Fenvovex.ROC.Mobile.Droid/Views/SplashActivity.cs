/*
 * Launch screen that installs the network and security manager delegates, then awaits the enquiry
 * settings load and the service centre load in turn before opening WelcomeActivity. The managers
 * are assigned before any repository call, and NoHistory keeps this screen off the back stack.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity(Label = "ARM", Icon = "@mipmap/icon", Theme = "@style/Theme.Splash", NoHistory = true, MainLauncher = true)]
    public class SplashActivity : Activity
    {
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            NetworkManager.Instance.Manager = new NetworkManagerDelegate();
            SecurityManager.Instance.Manager = new SecurityManagerDelegate();

            EnquirySettingRepository enquirySettingRepo = new EnquirySettingRepository();
            await enquirySettingRepo.GetEnquirySettings();

            ServiceCentreRepository serviceCentresRepo = new ServiceCentreRepository();
            await serviceCentresRepo.GetServiceCentres();
            StartActivity(typeof(WelcomeActivity));
        }

    }
}
