using System;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using ModernHttpClient;
using Android.Webkit;
using Newtonsoft.Json.Linq;
using Android.Views;
using Android.Content.Res;

namespace Fenvovex.ROC.Mobile.Droid
{
    /// <summary>
    /// Sign-in screen. Each provider opens a WebView on
    /// FENVOVEX_AUTH_URL/&lt;provider&gt;?appId=APP_ID.
    /// </summary>
    [Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
    public class Login : AppBaseActivity
    {
        #region Fields
        private ImageButton _facebookButton;
        private ImageButton _googleButton;
        private ImageButton _twitterButton;
        private ImageButton _windowsButton;
        private Button _fenvovexB2CButton;
		private Button _cancelButton;
        private ImageView _fenvovexLogo;
        private WaitingHelper _waitingHelper;
        #endregion

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Login);

            _facebookButton = FindViewById<ImageButton>(Resource.Id.facebook_login);
            _googleButton = FindViewById<ImageButton>(Resource.Id.google_login);
            _twitterButton = FindViewById<ImageButton>(Resource.Id.twitter_login);
            _windowsButton = FindViewById<ImageButton>(Resource.Id.microsoft_login);
            _fenvovexB2CButton = FindViewById<Button>(Resource.Id.fenvovex_login);
            _cancelButton = FindViewById<Button>(Resource.Id.btn_login_cancel);
            _fenvovexLogo = FindViewById<ImageView>(Resource.Id.imageView1);

            // Runs before the buttons are wired. A user already signed in is sent straight on.
            CheckForPreviousValidLogin();
            SetupButtonEvents();
        }

        private void SetupButtonEvents()
        {
            _facebookButton.Click += HandleSocialMediaClick;
            _googleButton.Click += HandleSocialMediaClick;
            _twitterButton.Click += HandleSocialMediaClick;
            _windowsButton.Click += HandleSocialMediaClick;
            _fenvovexB2CButton.Click += HandleB2CClick;
            _cancelButton.Click += (a, c) => 
            {
				Intent intent = new Intent(this, typeof(WelcomeActivity));
				this.StartActivity(intent);
			};
			// A long press on the logo opens the "azure" sign-in. The B2C button reuses the same
			// header text.
			_fenvovexLogo.LongClick += HandleFenvovexLogoClick;
        }

		private void HandleFenvovexLogoClick(object sender, View.LongClickEventArgs e)
		{
			ShowWebView("azure", Resource.String.authentication_azure_header);
		}

		private void HandleB2CClick(object sender, EventArgs e)
		{
            ShowWebView("b2c", Resource.String.authentication_azure_header);
		}

        /// <summary>
        /// The sender must be one of the four image buttons. Any other id does nothing.
        /// </summary>
        private void HandleSocialMediaClick(object sender, EventArgs e)
        {
            ImageButton button = (ImageButton)sender;
            if (button.Id == Resource.Id.facebook_login)
            {
                ShowWebView("facebook", Resource.String.authentication_facebook_header);
            }
            else if (button.Id == Resource.Id.google_login)
            {
                ShowWebView("google", Resource.String.authentication_google_header);
            }
            else if (button.Id == Resource.Id.twitter_login)
            {
                ShowWebView("twitter", Resource.String.authentication_twitter_header);
            }
            else if (button.Id == Resource.Id.microsoft_login)
            {
                ShowWebView("live", Resource.String.authentication_windows_header);
            }
        }

		/// <summary>
		/// Routes only an authenticated user. A Fenvovex user without a customer goes to
		/// CustomerSearch, unfinished setup goes to MySites, and everything else goes to MyAssets.
		/// </summary>
		private void CheckForPreviousValidLogin()
		{			
			UserInfo_Droid userInfo = UserInfo_Droid.Instance;
			if (userInfo.IsAuthenticated)
			{
				// The flag is kept both in shared preferences and in the in-memory Preferences.
				// Commit writes it synchronously.
				var prefs = Android.App.Application.Context.GetSharedPreferences(Constants.android_keystore_name, Android.Content.FileCreationMode.Private);
				var editor = prefs.Edit();
				editor.PutBoolean("isLoggedInRoute", true);			
				editor.Commit();
				userInfo.Preferences.isLoggedInRoute = true;

				if (userInfo.IS_FENVOVEX_USER && string.IsNullOrEmpty(userInfo.CUSTOMER_CODE))
				{
					Intent intent = new Intent(this, typeof(CustomerSearch));
					this.StartActivity(intent);
					return;
				}

				if (!userInfo.Preferences.CompletedSetup)
				{
					Intent intent = new Intent(this, typeof(MySites));
					this.StartActivity(intent);
					return;
				}

				// This branch and the fall-through below both open MyAssets.
				if (userInfo.IS_FENVOVEX_USER && !string.IsNullOrEmpty(userInfo.CUSTOMER_CODE))
				{
					Intent intent = new Intent(this, typeof(MyAssets));
					this.StartActivity(intent);
					return;
				}              

				Intent myAssetsIntent = new Intent(this, typeof(MyAssets));
				this.StartActivity(myAssetsIntent);
			}
		}

		private void ShowWebView(string providerName, int menuResourceId)
        {
            // Replaces the whole login layout, so the provider buttons are no longer shown.
            SetContentView(Resource.Layout.LoginWebHolder);
            LinearLayout parent = FindViewById<LinearLayout>(Resource.Id.web_panel);

			//Setup back button
			NavigationHelper v_navigation = new NavigationHelper(this, null);
			v_navigation.SetUpBackButton(typeof(WelcomeActivity), GetString(Resource.String.nav_back_text), GetString(menuResourceId));

            string url = Constants.FENVOVEX_AUTH_URL + "/" + providerName;
            url = url + "?appId=" + Constants.APP_ID;

			var webView = new WebView(this.BaseContext);
			// Every request from this WebView carries this fixed desktop user agent.
			webView.Settings.UserAgentString = "Mozilla/5.0 (Windows NT 6.1) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/41.0.2228.0 Safari/537.36";
			// Clearing cookies means no earlier provider session carries into this sign-in.
			CookieManager.Instance.RemoveAllCookies(null);
			_waitingHelper = new WaitingHelper(this);
			AddContentView(_waitingHelper.SpinnerView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			_waitingHelper.StartAnimation();

			webView.ClearHistory();
			webView.ClearFormData();
			webView.Settings.SaveFormData = false;
			webView.Settings.JavaScriptEnabled = true;
			var handler = new AuthenticationHandler(this, _waitingHelper);
			// Called directly, this only runs LoadUrl, so it starts loading the sign-in page
			// before the client is attached.
			handler.ShouldOverrideUrlLoading(webView, url);
			webView.SetWebViewClient(handler);

			// Cancel or error logs the user out and returns to WelcomeActivity.
			handler.Authentication_Cancelled += (object sender, EventArgs eventargs) => 
                {
                    UserInfo_Droid.Instance.Logout();
                    webView.Visibility = ViewStates.Gone;
                    Intent intent = new Intent(this, typeof(WelcomeActivity));
                    this.StartActivity(intent);
                };

            // Success stores the session, discards the WebView and then routes exactly as a
            // start-up with a valid login would.
            handler.Authentication_Success += (object sender, JObject token) => 
                {   
                    UserInfo_Droid userInfo = UserInfo_Droid.Instance;
                    userInfo.SetupUser(token);
                    webView.Visibility = ViewStates.Gone;
					webView.Dispose();

                    userInfo.SendContactsToService(silent: true);

                    CheckForPreviousValidLogin();
                };

			parent.AddView(webView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			// True also clears the disk cache, not only the memory cache.
			webView.ClearCache(true);
		}
	}
}
