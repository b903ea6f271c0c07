/*
 * Shows a case-studies web page inside a WebView and raises the spinner overlay while each page
 * loads. The nested client keeps every link inside the same WebView and calls back into the
 * activity when a page starts and finishes. The back key steps through the WebView's history
 * before leaving the screen. The address is built from the device locale, and the navigation bar
 * depends on whether the user came through the logged-in route.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Webkit;
using Android.Views;
using Android.Net.Http;
using Android.Graphics;

namespace Fenvovex.ROC.Mobile.Droid
{
    
    [Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
    public class CaseStudyWebActivity : AppBaseActivity
    {
        private WebView _webView;
        private WaitingHelper _waitingHelper;

        public class CaseWebViewClient : WebViewClient
        {
            public CaseStudyWebActivity mActivity;

            public CaseWebViewClient(CaseStudyWebActivity mActivity)
            {
                this.mActivity = mActivity;
            }

            /// <summary>
            /// Loads each requested link in this same WebView and returns true, so the link is not
            /// passed to another app.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
            {
                view.LoadUrl(request.Url.ToString());

                return true;
            }

            /// <summary>
            /// Each page start shows the overlay and each page finish hides it, both through the
            /// activity's UI-thread helpers.
            /// </summary>
            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                base.OnPageStarted(view, url, favicon);
                mActivity.LoadingOverlayOn();
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
                mActivity.LoadingOverlayOff();
            }
        }



        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CaseStudyWeb);

            NavigationHelper navHelper = new NavigationHelper(this);
			_waitingHelper = new WaitingHelper(this);
			AddContentView(_waitingHelper.SpinnerView, new ViewGroup.LayoutParams(
							ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			_waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
			// Both branches set Discover as the back target; only the logged-in route also adds
			// the member navigation bar.
			if (!UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
            {
                navHelper.SetUpBackButton(typeof(Discover), GetString(Resource.String.cancelText), GetString(Resource.String.nav_default_text));
            }
            else
            {
                navHelper.SetUpBackButton(typeof(Discover), "Back", "Discover");
                navHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.MainNav), MemberNavState.Discover);
            }

            _webView = FindViewById<WebView>(Resource.Id.webview);
            _webView.Settings.JavaScriptEnabled = true;
            _webView.SetWebViewClient(new CaseWebViewClient(this));

            
            // Locale strings use an underscore, for example en_GB, which becomes en-GB in the
            // path.
            string theLocale = Resources.Configuration.Locale.ToString();
            string url = "https://www.fenvovex.com/" + theLocale.Replace("_", "-") + "/case-studies";


            _webView.LoadUrl(url);
        }


        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back goes to the previous web page while one exists; otherwise the key falls through
            // to the default handling.
            if (keyCode == Keycode.Back && _webView.CanGoBack())
            {
                _webView.GoBack();
                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }

        private void LoadingOverlayOn()
        {
			RunOnUiThread(new Action(() =>
			{
				_waitingHelper.SpinnerView.Visibility = ViewStates.Visible;
				_waitingHelper.StartAnimation();
			}));
        }

        private void LoadingOverlayOff()
        {
            RunOnUiThread(new Action(() =>
            {
                _waitingHelper.StopAnimation();
                _waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
            }));
        }
    }
    
}
