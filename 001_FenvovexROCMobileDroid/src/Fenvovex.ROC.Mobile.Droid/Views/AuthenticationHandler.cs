using System;
using System.Text;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Newtonsoft.Json.Linq;
using Android.Content;

namespace Fenvovex.ROC.Mobile.Droid
{
	/// <summary>
	/// Reads the sign-in result from the page title. "SSO:Success" carries a base64 JSON token
	/// after ?jwt= in the URL, and "SSO:Error" cancels.
	/// </summary>
	public class AuthenticationHandler : WebViewClient {

		public Activity mActivity;
		public EventHandler<JObject> Authentication_Success;
		public EventHandler Authentication_Cancelled;
		public WaitingHelper _waitingHelper;

		public AuthenticationHandler(Activity mActivity, WaitingHelper waitingHelper)
		{
			this.mActivity = mActivity;
			_waitingHelper = waitingHelper;
		}

        public static void Logout()
        {
            UserInfo_Droid.Instance.Logout();
        }

		public override void OnPageFinished(WebView view, string url)
		{
			base.OnPageFinished(view, url);

			// The spinner is hidden only once the page reports full progress.
			if (view.Progress == 100)
			{
				_waitingHelper.StopAnimation();
				_waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
			} 
	
			string title = view.Title;
			if (title.Equals("SSO:Success"))
			{
				try
				{
					// Any failure to cut, decode or parse the token raises Cancelled instead of
					// Success.
					string raw = url.Substring(url.IndexOf("?jwt=", StringComparison.InvariantCulture) + 5);
					raw = raw.TrimEnd('#');
					raw = raw.Replace("#_=_", "");
					byte[] result = System.Convert.FromBase64String(raw);
					JObject token = JObject.Parse(System.Text.Encoding.UTF8.GetString(result));
				
					if (Authentication_Success != null) { Authentication_Success(this, token); }
				}
				catch (System.Exception)
				{
					if (Authentication_Cancelled != null) { Authentication_Cancelled(this, null); }
				}
			}

			if (title.Equals("SSO:Error"))
			{
				if (Authentication_Cancelled != null) { Authentication_Cancelled(this, null); }
			}
		}

		/// <summary>
		/// Every navigation loads inside this same WebView, not in an outside browser.
		/// </summary>
		public override bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			view.LoadUrl (url);
			return true;
		}
	}
}
