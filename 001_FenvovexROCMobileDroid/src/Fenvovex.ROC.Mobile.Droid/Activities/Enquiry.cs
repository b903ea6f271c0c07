/*
 * Runs an enquiry form that sends the name, email and comment through EnquiryHelper.SendEnquiry,
 * and adds the stored telephone number when the user is authenticated. OnCreate reads the caller's
 * type name and case-study title from the intent extras, starts a Google Play services location
 * client, and wires the fields so the send button is enabled only while the form validates. When
 * the client connects, OnConnected looks up the receiving address for the last known location. A
 * send made before that lookup finishes, or after a failed connection, uses an empty receiving
 * address. After a successful send the screen reopens the named caller, or finishes when none was
 * given.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using  Android.Gms.Common.Apis;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Support.Design.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	[Activity (Theme="@style/Theme.Welcome", NoHistory=false)]			
	public class Enquiry : AppBaseActivity, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
	{
		private EditText _nameInput;
		private EditText _emailInput;
		private EditText _commentInput;
		private Button _sendButton;
        private string _receivingEmailAddress = "";
        GoogleApiClient googleApiClient;
	    private string _callingType;
	    private string _caseStudyTitle;
		
		protected override void OnCreate (Bundle savedInstanceState)
		{	
 			base.OnCreate (savedInstanceState);

		    // The type name is resolved later with Type.GetType, both for the back button and for
		    // returning after a send; null or empty means there is no caller to return to.
		    _callingType = Intent.GetStringExtra("CallingType");
		    _caseStudyTitle = Intent.GetStringExtra("CaseStudy");

			SetContentView(Resource.Layout.Enquiry);

            //then build the GSP client
            googleApiClient = new GoogleApiClient.Builder(this)
                .AddApi(Android.Gms.Location.LocationServices.API)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .Build();

            // Connect returns at once; the address lookup runs only when OnConnected is called
            // back.
            googleApiClient.Connect();

			_sendButton = FindViewById<Button> (Resource.Id.buttonSendEnquiry);
			// Stays disabled until CheckForValidInputs finds all three fields filled and the email
			// valid.
			_sendButton.Enabled = false;
			
			_nameInput = FindViewById<EditText> (Resource.Id.textInputContactName);
			_emailInput = FindViewById<EditText> (Resource.Id.textInputContactEmail);
			_commentInput = FindViewById<EditText> (Resource.Id.txtComment);

		    string prefilledText = Intent.GetStringExtra("ContentFromSize");

            // The comment is prefilled before SetupButtonEvents attaches the TextChanged handlers,
            // so this text alone does not enable the send button.
            if (string.IsNullOrEmpty(prefilledText) == false)
		    {
		        _commentInput.Text = prefilledText;
		    }
			
			SetupButtonEvents();
			
			NavigationHelper navigationHelper = new NavigationHelper(this, _caseStudyTitle);

		    if (UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
		    {
                navigationHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.bottom_menu), MemberNavState.Discover);
		    }

            if (!string.IsNullOrEmpty(_callingType))
		    {
		        // Type.GetType returns null for a name it cannot resolve, which gives the same
		        // back button as the else branch.
		        navigationHelper.SetUpBackButton(Type.GetType(_callingType), GetString(Resource.String.nav_back_text), GetString(Resource.String.enquiry_heading));
		    }
		    else
		    {
                navigationHelper.SetUpBackButton(null, GetString(Resource.String.nav_back_text), GetString(Resource.String.enquiry_heading));
            }
		}

		private void SetupButtonEvents()
		{
			_sendButton.Click += delegate
			{
				HandleSubmitClick();
			};

			_nameInput.TextChanged += delegate
			{
				CheckForValidInputs();
			};

			_emailInput.TextChanged += delegate
			{
				CheckForValidInputs();
			};
			
		    _commentInput.TextChanged += delegate
		    {
		        CheckForValidInputs();
		    };

            _nameInput.EditorAction += (sender, e) =>
			{
				CheckForValidInputs();

				if (e.ActionId == ImeAction.Next)
				{
					_emailInput.RequestFocus();
				}
			};

			_emailInput.EditorAction += (sender, e) =>
			{
				CheckForValidInputs();

				if (e.ActionId == ImeAction.Next)
				{
					_commentInput.RequestFocus();
				}
			};

			_nameInput.InputType = InputTypes.TextVariationWebEditText;
			_emailInput.InputType = InputTypes.ClassText | InputTypes.TextFlagNoSuggestions | InputTypes.TextVariationEmailAddress;
		}
		
		private async void HandleSubmitClick()
		{
            // Validation uses IsNullOrEmpty, so a comment made only of spaces still enables the
            // button; it is caught here with a toast and nothing is sent.
            if (string.IsNullOrWhiteSpace(_commentInput.Text))
            {
                Toast.MakeText(BaseContext, GetString(Resource.String.EnquireToastPasteText), ToastLength.Short).Show();
                return;
            }

			var name = _nameInput.Text;
			var email = _emailInput.Text;
			string phone = string.Empty;

			// Unauthenticated users send an empty phone value.
			if (UserInfo<UserInfo_Droid>.Instance.IsAuthenticated)
                phone =  UserInfo<UserInfo_Droid>.Instance.Preferences.Telephone;

			var comment = _commentInput.Text;

			var spinner = new WaitingHelper(this);
			spinner.StartAnimation();
			// The spinner overlay covers the whole screen while the send is awaited; afterwards it
			// is hidden, not removed.
			this.AddContentView(spinner.SpinnerView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            bool success = await EnquiryHelper.SendEnquiry(GetString(Resource.String.EnquireEmailSubject), name, email, phone, comment, _receivingEmailAddress);
			spinner.StopAnimation();

			spinner.SpinnerView.Visibility = ViewStates.Gone;
			
			if (!success)
			{
                Toast.MakeText(BaseContext, GetString(Resource.String.EnquireToastTryAgain), ToastLength.Short).Show();
			}
			else
			{
			    Toast.MakeText (BaseContext, GetString(Resource.String.EnquireToastThanks), ToastLength.Long).Show();

				// The one-second pause lets the thank-you toast appear before this screen is left.
				await System.Threading.Tasks.Task.Delay(1000);

			    if (!string.IsNullOrEmpty(_callingType))
			    {
			        // The case-study title is passed back so the caller can reopen the same case
			        // study.
			        var callerType = Type.GetType(_callingType);
                    var callerIntent = new Intent(this, callerType);
			        if (!string.IsNullOrEmpty(_caseStudyTitle))
			        {
			            callerIntent.PutExtra("CaseStudy", _caseStudyTitle);
			        }
			        StartActivity(callerIntent);
			    }
			    else
			    {
			        // With no caller named, finishing returns to whatever is below this activity.
			        Finish();
			    }
			}
		}
		private void CheckForValidInputs()
		{
			bool isValid = false;

			// The && chain short-circuits, so IsEmailValid runs only when all three fields are
			// non-empty.
			isValid = !String.IsNullOrEmpty(_nameInput.Text) && 
			              !String.IsNullOrEmpty(_emailInput.Text) &&
							!String.IsNullOrEmpty(_commentInput.Text) &&
			              EnquiryHelper.IsEmailValid(_emailInput);

			_sendButton.Enabled = isValid;
		}

        public async void OnConnected(Bundle connectionHint)
        {
            // With no known last location, null is passed to GetSettingForEnquiry instead of a
            // position.
            var myLastLocation = LocationServices.FusedLocationApi.GetLastLocation(googleApiClient);
            List<double> currentPosition = null;
          
            if (null != myLastLocation)
            {
                currentPosition = new List<double>();
                // The list order is latitude then longitude, for example [51.5, -0.12].
                currentPosition.Add(myLastLocation.Latitude);
                currentPosition.Add(myLastLocation.Longitude);
            }
            var result = await EnquiryContactHelper.GetSettingForEnquiry(currentPosition);
            // A null setting leaves the receiving address empty.
            _receivingEmailAddress = result != null ? result.EmailAddress : "";
        }

        protected override void OnDestroy()
        {
            googleApiClient.Disconnect();
            base.OnDestroy();
        }

        /// <summary>
        /// A suspended connection leaves any address already found unchanged.
        /// </summary>
        public void OnConnectionSuspended(int cause)
        {
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            // Resets the address so a send goes out with an empty receiving address.
            _receivingEmailAddress = "";
        }
    }
}
