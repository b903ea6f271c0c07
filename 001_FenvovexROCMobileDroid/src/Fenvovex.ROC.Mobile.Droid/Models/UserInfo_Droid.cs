using System.Collections.Generic;
using Android.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Java.Util;
using System.Globalization;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class UserInfo_Droid : UserInfo<UserInfo_Droid>
	{
		#region Properties
		public Dictionary PendingNotification {
            get;
            set;
		}
		#endregion

		#region Methods
        /// <summary>
        /// Fills the session from the sign-in token JSON. The email is read twice, once for USER_ID
        /// and once for the preferences.
        /// </summary>
        public void SetupUser(JObject token)
        {
            USER_ID = token["Permissions"]["EmailAddress"].Value<string>();
            AUTH_TOKEN = token["access_token"].Value<string>();
            Int32 v_timeoutInSeconds = token["expires_in"].Value<int>();
            // Expiry is local time now plus expires_in, stored as invariant-culture text. For
            // example, expires_in 3600 puts it one hour ahead.
            DateTime v_timeoutDateTime = DateTime.Now;
            v_timeoutDateTime = v_timeoutDateTime.AddSeconds(v_timeoutInSeconds);
            AUTH_TOKEN_EXPIRY = v_timeoutDateTime.ToString(CultureInfo.InvariantCulture);     
            IS_FENVOVEX_USER = token["Permissions"]["IsFenvovexUser"].Value<bool>();
            // Clears the customer so that a Fenvovex user is routed to CustomerSearch again.
            CUSTOMER_CODE = null;
            DataRefreshRequired = true;

            // On a first sign-in there are no preferences yet.
            if (Preferences == null)
            {
                Preferences = new UserPreferences();
            }

            Preferences.Name = token["Permissions"]["Name"].Value<string>(); 
            Preferences.Email = token["Permissions"]["EmailAddress"].Value<string>();
            Preferences.Save();

            // Silent, so a failed upload shows no toast during sign-in.
            SendContactsToService (silent: true);
        }

		/// <summary>
		/// Async void, so callers cannot await it. Fenvovex users send nothing, and a blank Name
		/// sends nothing.
		/// </summary>
		public async void SendContactsToService(bool silent = false)
		{
            if (IS_FENVOVEX_USER)
            {
                return;
            }

			if (!string.IsNullOrWhiteSpace (Preferences.Name)) {
				var contact = new Fenvovex.ROC.Mobile.ProxyClasses.Contact ();
				contact.name = Preferences.Name;
				contact.emailAddress = Preferences.Email;
				contact.jobTitle = Preferences.Role;
				contact.telephone1 = Preferences.Telephone;

				List<int> siteContacts = new List<int>();

				// Each key must be an integer string. int.Parse runs outside the try below.
				foreach (string key in Preferences.IndividualSiteContacts)
				{
					siteContacts.Add (int.Parse(key));
				}

				var repos = new SiteRepository ();

                bool changeFailed = false;
                try
                {
                    // A null result and an exception both count as a failed change.
                    changeFailed = (await repos.UpdateSiteContact(AUTH_TOKEN, contact, Preferences.ContactForAllSites, siteContacts.ToArray())) == null;
                }
                catch (Exception)
                {
                    changeFailed = true;
                }

				if (changeFailed && !silent) {
					Toast.MakeText (Android.App.Application.Context, "Update error - The information could not be saved", ToastLength.Long).Show ();
				}
			}
		}

		// Signs in with the provider's page, as Login does: on success its URL carries ?jwt=<base64 token>
		public override async System.Threading.Tasks.Task<bool> SocialAuthenticate(oAuthProvider provider)
		{
			// The provider name is lowercased into the path, followed by the app id query.
			string url = Constants.FENVOVEX_AUTH_URL + "/" + provider.ToString().ToLowerInvariant() + "?appId=" + Constants.APP_ID;
			try
			{
				using (var client = new System.Net.Http.HttpClient())
				using (var response = await client.GetAsync(url))
				{
					// The URI of the last request, after any redirects, is where the jwt appears.
					string finalUrl = response.RequestMessage.RequestUri.ToString();
					int start = finalUrl.IndexOf("?jwt=", StringComparison.InvariantCulture);
					if (start >= 0)
					{
						// Drops "?jwt=" (5 chars), a trailing '#' and any "#_=_", then decodes
						// base64 JSON.
						string raw = finalUrl.Substring(start + 5).TrimEnd('#').Replace("#_=_", "");
						SetupUser(JObject.Parse(System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(raw))));
						return true;
					}
				}
			}
			catch (Exception)
			{
			}

			// Reached when there is no jwt or any step throws. The session is logged out.
			Logout();
			return false;
		}
		#endregion
	}
}
