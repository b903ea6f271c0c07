/*
 * Keeps the signed-in user's session and preferences in Android SharedPreferences, exposed through
 * a lazily created singleton for each derived type. The Instance getter builds T, loads the
 * session values, then builds UserPreferences, whose constructor loads its own keys from the same
 * preferences file. Session setters write through to storage immediately and push the customer
 * code to ServiceCaller. Preference properties, by contrast, change only in memory until
 * UserPreferences.Save is called.
 */
using System;
using System.Threading.Tasks;
using Fenvovex.ROC.Mobile.ProxyClasses;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Gms.Security;
using Android.Util;
using Java.Security;
using Javax.Crypto;
using System.Text;
using Javax.Crypto.Spec;
using System.Security.Cryptography;

namespace Fenvovex.ROC.Mobile
{
    /// <summary>
    /// Generic self-referencing base. A derived class passes itself as T, and because a static
    /// field in a generic type exists once per closed type, each derived type gets its own
    /// _instance.
    /// </summary>
    public abstract class UserInfo<T> where T : UserInfo<T>, new()
    {
        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new T();
                    // Load runs before the instance is handed out. Every session setter saves all
                    // five values, so a save made before loading would overwrite the stored
                    // session with empty defaults.
                    _instance.Load();
                    _instance.Preferences = new UserPreferences();
                }
                return _instance;
            }
        }

        private static T _instance;

        /// <summary>
        /// Unlike the other fields, _dataRefreshRequired lives only in memory; Save never stores
        /// it.
        /// </summary>
        private bool _dataRefreshRequired = false;
        private string _authToken = "";
        private string _authExpiry = "";
        private string _userID = "";
        private string _customerCode = "";
        private bool _isFenvovexUser = false;

        public bool DataRefreshRequired
        {
            get { return _dataRefreshRequired; }
            set { _dataRefreshRequired = value; }
        }

        public bool IsAuthenticated
        {
            get
            {
                // Because of &&, the expiry is parsed only when a token exists. If there is a
                // token but the expiry is empty or unparsable, DateTime.Parse throws
                // FormatException instead of the property returning false. The parsed time is
                // compared with the local DateTime.Now.
                return !String.IsNullOrEmpty(_authToken) && 
                    DateTime.Parse(_authExpiry, System.Globalization.CultureInfo.InvariantCulture) > DateTime.Now;
            }
        }

        public string AUTH_TOKEN
        {
            get
            {
                return _authToken;
            }
            set
            {
                _authToken = value;
                // Each setter saves all five session values, not just its own, and Commit writes
                // them synchronously.
                Save();
            }
        }

        public bool IS_FENVOVEX_USER
        {
            get
            {
                return _isFenvovexUser;
            }
            set
            {
                _isFenvovexUser = value;
                Save();
            }
        }

        public string AUTH_TOKEN_EXPIRY
        {
            get
            {
                return _authExpiry;
            }
            set
            {
                _authExpiry = value;
                Save();
            }
        }

        public string CUSTOMER_CODE
        {
            get
            {
                return _customerCode;
            }
            set
            {
                _customerCode = value;
                Save();
            }
        }

        public string USER_ID
        {
            get
            {
                return _userID;
            }
            set
            {
                _userID = value;
                Save();
            }
        }

        public async Task<CustomerId> GetMyCustomer()
        {
            try
            {
                // Uses a fresh repository. It shares CustomerDataRepository's static cache, but
                // GetMy itself does not use that cache.
                return await new CustomerDataRepository().GetMy(AUTH_TOKEN);
            }
            catch (Exception)
            {
                // Any failure, including a network error, is reduced to a console line and a null
                // result, so callers must check for null.
                System.Console.WriteLine("Could not get customer ID");
                return null;
            }
        }

        public abstract Task<bool> SocialAuthenticate(oAuthProvider provider);

        public UserPreferences Preferences { get; set; }

        /// <summary>
        /// Reads the same keys that Save writes. Missing keys give empty strings and false, which
        /// IsAuthenticated treats as signed out.
        /// </summary>
        private void Load()
        {
            var storedKeys = Application.Context.GetSharedPreferences(Constants.android_keystore_name, FileCreationMode.Private);
            _authToken = storedKeys.GetString("auth_token", "");
            _authExpiry = storedKeys.GetString("auth_expiry", "");
            _userID = storedKeys.GetString("user_id", "");
            _customerCode = storedKeys.GetString("customer_code", "");
            _isFenvovexUser = storedKeys.GetBoolean("is_fenvovex_user", false);
            // ServiceCaller.CustomerCode is kept in step with the stored customer code on every
            // load and save.
            ServiceCaller.CustomerCode = _customerCode;
        }

        private void Save()
        {
            var storedKeys = Application.Context.GetSharedPreferences(Constants.android_keystore_name, FileCreationMode.Private);
            var keysEdit = storedKeys.Edit();

            keysEdit.PutString("auth_token", AUTH_TOKEN ?? string.Empty);
            keysEdit.PutString("auth_expiry", AUTH_TOKEN_EXPIRY ?? string.Empty);
            keysEdit.PutString("user_id", USER_ID ?? string.Empty);
            keysEdit.PutString("customer_code", CUSTOMER_CODE ?? string.Empty);
            keysEdit.PutBoolean("is_fenvovex_user", IS_FENVOVEX_USER);
            keysEdit.Commit();

            ServiceCaller.CustomerCode = _customerCode;
        }

        /// <summary>
        /// Five setters run in turn, so storage is committed five times. The token is cleared
        /// first, so IsAuthenticated already reads false after the first commit. Preferences and
        /// their stored keys are left untouched.
        /// </summary>
        public void Logout()
        {
            AUTH_TOKEN = string.Empty;
            AUTH_TOKEN_EXPIRY = string.Empty;
            USER_ID = string.Empty;
            IS_FENVOVEX_USER = false;
            CUSTOMER_CODE = string.Empty;
        }

        public enum oAuthProvider
        {
            Facebook, Twitter, Google, Live, Azure, B2C, Apple
        }

        /// <summary>
        /// Preference values live in memory once loaded, and their setters do not persist anything;
        /// changes reach storage only when Save is called.
        /// </summary>
        public class UserPreferences
        {
            public event EventHandler SubscriptionChangedEvent;

            public string Username { get; set; }
            public string Name { get; set; }
            public string Telephone { get; set; }
            public string Role { get; set; }
            public string Email { get; set; }
            public bool CompletedSetup { get; set; }
            public bool VisitedBefore { get; set; }
            public bool NotificationsEnabled { get; set; }
            public bool isLoggedInRoute { get; set; }
            public int NumberOfDaysForNotifications { get; set; }
            private bool _subscriptionsDirty = false;
            public bool NotificationsForAllSites
            {
                get { return notificationsForAllSites; }
                set
                {
                    notificationsForAllSites = value;
                    _subscriptionsDirty = true;
                }
            }
            private bool notificationsForAllSites;

            public string[] IndividualSiteNotifications
            {
                get { return individualSiteNotifications; }
                set
                {
                    individualSiteNotifications = value;
                    _subscriptionsDirty = true;
                }
            }
            private string[] individualSiteNotifications;


            public bool ContactForAllSites { get; set; }
            public string[] IndividualSiteContacts { get; set; }

            public string MetricUnit { get; set; }



            public UserPreferences()
            {
                Load();
            }

            private void Load()
            {
                var storedKeys = Application.Context.GetSharedPreferences(Constants.android_keystore_name, FileCreationMode.Private);

                var keysEdit = storedKeys.Edit();
                // After the first load, firstRun is stored as true, so this block runs only while
                // that key is absent. It seeds notificationsEnabledForAllSites as true, which
                // makes all-site notifications start enabled even though the later read defaults
                // to false.
                var firstRun = storedKeys.GetBoolean("firstRun", false);

                if (!firstRun)
                {
                    keysEdit.PutBoolean("firstRun", true);
                    keysEdit.PutBoolean("notificationsEnabledForAllSites", true);
                    // Committed before the reads below, so the seeded value is read back within
                    // this same call.
                    keysEdit.Commit();
                }

                Username = storedKeys.GetString("user", "");
                Name = storedKeys.GetString("name", "");
                Telephone = storedKeys.GetString("telephone", "");
                Role = storedKeys.GetString("role", "");
                Email = storedKeys.GetString("email", "");
                CompletedSetup = storedKeys.GetBoolean("setup", false);
                VisitedBefore = storedKeys.GetBoolean("visited", false);
                NotificationsEnabled = storedKeys.GetBoolean("notificationsEnabled", false);
                isLoggedInRoute = storedKeys.GetBoolean("isLoggedInRoute", false);
                NotificationsForAllSites = storedKeys.GetBoolean("notificationsEnabledForAllSites", false);
                // The default is the enum name with underscores turned into spaces, so US_Imperial
                // becomes "US Imperial". StringHelpers.ComputeTempScale compares against "Metric",
                // so this default yields " F".
                MetricUnit = storedKeys.GetString("userMetricsUnit", MetricUnitEnum.US_Imperial.ToString().Replace("_", " "));
                NumberOfDaysForNotifications = storedKeys.GetInt("notificationsNumberOfDays", Constants.NOTIFICATION_DEFAULT_DATE_FIXED);

                // load individual site notifications
                var notificationSites = storedKeys.GetString("notificationsForSites", "");
                // Empty or whitespace-only text gives an empty array rather than an array holding
                // one empty id. Otherwise Split neither trims nor drops blanks, so "12, 15" yields
                // "12" and " 15". Ids therefore must not contain commas.
                if (string.IsNullOrWhiteSpace(notificationSites))
                {
                    IndividualSiteNotifications = new string[] { };
                }
                else
                {
                    // array of string path ids - need to split them up to match
                    IndividualSiteNotifications = notificationSites.Split(',');
                }

                ContactForAllSites = storedKeys.GetBoolean("contactEnabledForAllSites", false);
                // load individual site contacts
                var contactSites = storedKeys.GetString("contactForSites", "");
                if (string.IsNullOrWhiteSpace(contactSites))
                {
                    IndividualSiteContacts = new string[] { };
                }
                else
                {
                    // array of string path ids - need to split them up to match
                    IndividualSiteContacts = contactSites.Split(',');
                }
            }

            /// <summary>
            /// Writes every preference through one editor and a single Commit; the firstRun flag is
            /// not touched.
            /// </summary>
            public void Save()
            {
                var storedKeys = Application.Context.GetSharedPreferences(Constants.android_keystore_name, FileCreationMode.Private);

                var keysEdit = storedKeys.Edit();

                keysEdit.PutString("user", Username ?? string.Empty);
                keysEdit.PutString("name", Name ?? string.Empty);
                keysEdit.PutString("telephone", Telephone ?? string.Empty);
                keysEdit.PutString("role", Role ?? string.Empty);
                keysEdit.PutString("email", Email ?? string.Empty);
                keysEdit.PutBoolean("setup", CompletedSetup);
                keysEdit.PutBoolean("visited", VisitedBefore);
                keysEdit.PutBoolean("notificationsEnabled", NotificationsEnabled);
                keysEdit.PutBoolean("notificationsEnabledForAllSites", NotificationsForAllSites);
                keysEdit.PutString("userMetricsUnit", MetricUnit);
                keysEdit.PutInt("notificationsNumberOfDays", NumberOfDaysForNotifications);
                

                string siteNotification;
                // Null and empty arrays both store an empty string, which Load reads back as an
                // empty array, so a null list comes back as empty after a save and reload.
                if (IndividualSiteNotifications == null || IndividualSiteNotifications.Length == 0)
                {
                    siteNotification = String.Empty;
                }
                else 
                {
                    siteNotification = String.Join(",", IndividualSiteNotifications);
                }
                keysEdit.PutString("notificationsForSites", siteNotification);


                keysEdit.PutBoolean("contactEnabledForAllSites", ContactForAllSites);
                string siteContact;
                if (IndividualSiteContacts == null || IndividualSiteContacts.Length == 0)
                {
                    siteContact = String.Empty;
                }
                else
                {
                    // Joined with commas and no spaces, the exact form that Load splits on.
                    siteContact = String.Join(",", IndividualSiteContacts);
                }
                keysEdit.PutString("contactForSites", siteContact);

                keysEdit.Commit();
            }
        }
    }



}
