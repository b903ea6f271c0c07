/*
 * Start screen with two buttons: Discover clears the logged-in route flag, in storage and in
 * memory, and opens Discover; Login opens Login.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Views;

namespace Fenvovex.ROC.Mobile.Droid
{

	/// <summary>
	/// NoHistory keeps this activity out of the back stack once the user leaves it.
	/// </summary>
	[Activity(Label = "ARM", Theme = "@style/Theme.Welcome", NoHistory = true)]
	public class WelcomeActivity : AppBaseActivity
	{
		private const int MAX_IMAGE_INDEX = 11;

		private const int ANIMATION_TIME = 6000;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.Welcome);

			var buttonDiscover = FindViewById<Button>(Resource.Id.button_welcome_discover);
			var buttonLogin = FindViewById<Button>(Resource.Id.button_welcome_login);

			buttonDiscover.Click += (a, c) =>
			{
				// Commit writes the preference synchronously, so the stored flag is false before
				// Discover starts.
				var edit = Application.Context.GetSharedPreferences(Constants.android_keystore_name, FileCreationMode.Private).Edit();
				edit.PutBoolean("isLoggedInRoute", false);
				edit.Commit();

				// The in-memory copy is updated too, so code reading UserInfo sees the same value.
				UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute = false;

				Intent startIntent = new Intent(this, typeof(Discover));
				StartActivity(startIntent);
			};

			buttonLogin.Click += (a, c) =>
			{
				Intent startIntent = new Intent(this, typeof(Login));
				StartActivity(startIntent);
			};
		}

		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnPause()
		{
			base.OnPause();
		}

		protected override void OnStop()
		{
			base.OnStop();
		}
	}
}
