/*
 * Base for the app's activities: on creation it hooks the Android unhandled-exception event,
 * starts App Center with Analytics and Crashes, and marks the window secure. While resumed it
 * listens to ServiceCaller.UnauthorizedFromService, so an expired session shows a toast, logs out
 * and opens WelcomeActivity.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Widget;
using Android.Views;
using Android.OS;
using Android.App;
using Microsoft.Azure.Engagement;
using Microsoft.Azure.Engagement.Xamarin;
using Microsoft.Azure.Engagement.Xamarin.Activity;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Java.Lang;

namespace Fenvovex.ROC.Mobile.Droid
{

	public class AppBaseActivity : EngagementActivity
	{
		public AppBaseActivity() {}

		EventHandler _unauthorizedHandler;


		void HandleAction(string obj)
		{

		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Removing before adding keeps this instance's handler from being attached twice if
			// OnCreate runs again on it.
			Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser -= HandleUnhandledException;
			Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += HandleUnhandledException;

			AppCenter.Start("APP_CENTER_SECRET_PLACEHOLDER",
				   typeof(Analytics), typeof(Crashes));

			// FLAG_SECURE keeps the window's contents out of screenshots and non-secure displays.
			Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);

			// Built once per instance and stored so OnPause removes the same delegate OnResume
			// added; a newly written lambda would not match it.
			_unauthorizedHandler = (sender, e) =>
			{
				Toast.MakeText (BaseContext, BaseContext.GetString (Resource.String.logout_expired_session), ToastLength.Short).Show ();
				System.Threading.Thread.Sleep(0);
				AuthenticationHandler.Logout();

				Intent startIntent = new Intent(this, typeof(WelcomeActivity));
				startIntent.AddFlags(ActivityFlags.ClearTop);
				StartActivity(startIntent);
			};
		}

		// only the activity in front answers an expired session, so one Welcome screen opens
		protected override void OnResume()
		{
			base.OnResume();
			ServiceCaller.UnauthorizedFromService += _unauthorizedHandler;
		}

		protected override void OnPause()
		{
			ServiceCaller.UnauthorizedFromService -= _unauthorizedHandler;
			base.OnPause();
		}

	    private void HandleUnhandledException(object sender, Android.Runtime.RaiseThrowableEventArgs e)
		{
			// Leaving Handled false lets the exception go on to the runtime's default handling.
			e.Handled = false;
	    }
	}
}
