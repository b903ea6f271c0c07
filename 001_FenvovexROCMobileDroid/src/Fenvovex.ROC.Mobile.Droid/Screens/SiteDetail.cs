/*
 * Shows the details of the site that an asset chosen on an earlier screen belongs to. OnCreate
 * loads the asset, fills the name, address, agreement and contact views from its site, then asks
 * for the map, which OnMapReady pins. Tapping a contact opens a call, message or email dialog. The
 * callback and hire buttons send enquiries through DoRequest using the user's saved details, and
 * the site name can be edited in place and saved as a nickname.
 */
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System.Collections.Generic;
using Android.Views;
using Android.Content;
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Threading.Tasks;

namespace Fenvovex.ROC.Mobile.Droid
{

  [Activity(Label = "Overview", Theme = "@style/AppTheme")]
    public class SiteDetail : AppCompatActivity , IOnMapReadyCallback
    {
        private MapFragment _mapFragment;
        private GoogleMap _gMap;
        private Site _theSite;
        private TextView _sitenameText;
        private TextView _sitenameEdit;
        private EditText _sitenameInput;
        private TextView _siteAddress;
        private TextView _mapLink;
        private TextView _agreementNo;
        private Button _callBackButton;
        private Button _hireButton;
        /// <summary>
        /// One length limit shared by the address line and the contact names in the dialog.
        /// </summary>
        private int _contactLength = Constants.SITE_DETAILS_CONTACT_LENGTH;

    private UserInfo_Droid _theUser;

    private TextView _noContactsText;
    private ListView _contactsList;

    /// <summary>
    /// True while the name input is shown; HandleSiteAliasEdit flips it between view and edit mode.
    /// </summary>
    private bool _isEditingAlias;


    /// <summary>
    /// Async so the asset can be fetched before any view is filled; every step after the await
    /// depends on _theSite being set.
    /// </summary>
    protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);//disable app preview, notification windows

      SetContentView(Resource.Layout.SiteDetail);

            _mapFragment = FragmentManager.FindFragmentById<MapFragment>(Resource.Id.map);
      _isEditingAlias = false;
            _theUser = UserInfo<UserInfo_Droid>.Instance;
            // Asset id passed by the caller; the site shown is the one this asset belongs to.
            string assetGuid = Intent.GetStringExtra("ChosenAsset");

            string queryString = StringHelpers.ComputeTempScale(_theUser.Preferences.MetricUnit); 
            AssetRepository assetRepo = new AssetRepository (); 
            Asset myAsset = await assetRepo.GetAssetById(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN, assetGuid, queryString, false); 

            _theSite = myAsset.Site;
            // Requested only after _theSite is set, because OnMapReady reads the site's position
            // and assets.
            _mapFragment.GetMapAsync(this);

      _sitenameText = FindViewById<TextView>(Resource.Id.name);
      _sitenameEdit = FindViewById<TextView>(Resource.Id.sitenameEdit);
      _sitenameInput = FindViewById<EditText>(Resource.Id.sitenameInput);
      _siteAddress = FindViewById<TextView>(Resource.Id.address);
      _mapLink = FindViewById<TextView>(Resource.Id.viewMapLink);
      _agreementNo = FindViewById<TextView>(Resource.Id.agreementNumber);
      _callBackButton = FindViewById<Button>(Resource.Id.requestCallback);
      _hireButton = FindViewById<Button>(Resource.Id.requestHire);
      _noContactsText = FindViewById<TextView>(Resource.Id.noContacts);
      _contactsList = FindViewById<ListView>(Resource.Id.listview_main);

            // Both need the views found above and the loaded site, so they must stay after those
            // lines.
            SetupItems();
            SetupContacts(); //IOT 1215. Change
            NavigationHelper theHelper = new NavigationHelper(this, null);

            // The member navigation bar is added only on the logged-in route, with My Assets
            // marked as current.
            if (UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
            {
                theHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.linear_nav), MemberNavState.MyAssets);                
            }

            //Cope with two ways of using this - IOT #1265
            if (!String.IsNullOrEmpty(Intent.GetStringExtra("FromList")) && Intent.GetStringExtra("FromList") == "1")
            {
                //Came from the search room, so back should take us to the My Assets room
                theHelper.SetUpBackButton(typeof(MyAssets), GetString(Resource.String.nav_back_text), GetString(Resource.String.back_to_my_assets));
            }
            else
            {
                theHelper.SetUpBackButton(null, GetString(Resource.String.nav_back_text), GetString(Resource.String.back_to_my_assets));
            }


        
        }

        /// <summary>
        /// An empty contact list shows the placeholder text instead of the list, and the tap
        /// handler is attached only when there are rows to tap.
        /// </summary>
        private void SetupContacts()
        {
            if (_theSite.Contacts.Count == 0)
            {
                _noContactsText.Visibility = ViewStates.Visible;
                _contactsList.Visibility = ViewStates.Gone;
            }
            else
            {
                _noContactsText.Visibility = ViewStates.Gone;
                _contactsList.Visibility = ViewStates.Visible;
                _contactsList.Adapter = new SiteContactsAdapter(this, _theSite.Contacts);
                _contactsList.ItemClick += DisplayActionDialog;
            }
        }

        /// <summary>
        /// Builds a dialog of call, message, email and cancel buttons for the tapped contact,
        /// anchored to the bottom of the screen, with each button labelled with the contact's
        /// shortened name.
        /// </summary>
        private void DisplayActionDialog(object sender, AdapterView.ItemClickEventArgs e)
        {
            var inflater = LayoutInflater.From(BaseContext);
            var dialogView = inflater.Inflate(Resource.Layout.CustomAlert, null);

            // The contact comes from the adapter by row position, because the adapter's GetItem
            // returns null.
            SiteContact chosenContact = ((sender as ListView).Adapter as SiteContactsAdapter).GetItemAtPosition(e.Position);

            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder((sender as Android.Views.View).Context, Android.App.AlertDialog.ThemeHoloLight);
            builder.SetView(dialogView);

            Android.App.AlertDialog theDialog = builder.Create();
            theDialog.Window.SetGravity(GravityFlags.Bottom);
            theDialog.SetTitle("");

            Button telephoneButton = dialogView.FindViewById<Button>(Resource.Id.callSite);
            Button messageButton = dialogView.FindViewById<Button>(Resource.Id.messageSite);
            Button emailButton = dialogView.FindViewById<Button>(Resource.Id.emailSite);
            Button cancelButton = dialogView.FindViewById<Button>(Resource.Id.cancelCall);

            //14/11/2016 - Truncate contacts
            String contactName = StringHelpers.StripHtml(chosenContact.Name).Length < _contactLength ? StringHelpers.StripHtml(chosenContact.Name) : StringHelpers.StripHtml(chosenContact.Name).Substring(0, _contactLength) + "...";

            // Each resource string is a format with one placeholder for the contact's name.
            telephoneButton.Text = string.Format(GetString(Resource.String.sitedetail_dialog_call),contactName);
            messageButton.Text = string.Format(GetString(Resource.String.sitedetail_dialog_message), contactName);
            emailButton.Text = string.Format(GetString(Resource.String.sitedetail_dialog_email), contactName);

            telephoneButton.SetAllCaps(false);
            messageButton.SetAllCaps(false);
            emailButton.SetAllCaps(false);
            cancelButton.SetAllCaps(false);

            //Dead buttons should be disabled
            if (String.IsNullOrEmpty(StringHelpers.StripHtml(chosenContact.Telephone)))
            {
                // Only the call button is hidden when the telephone, stripped of HTML, is empty.
                telephoneButton.Visibility = ViewStates.Gone;
            }

            telephoneButton.Click += (object cs, EventArgs ce) => 
            {
                // ActionDial opens the dialer with the number filled in; the user still places the
                // call.
                var uri = Android.Net.Uri.Parse("tel:" + StringHelpers.StripHtml(chosenContact.Telephone));
                var intent = new Intent(Intent.ActionDial, uri);
                StartActivity(intent);
            };

            messageButton.Click += (object cs, EventArgs ce) => 
            {
                string messageBody = GetString(Resource.String.sitedetail_dialog_messagebody);
                // The SMS app is reached through a tel: URI with the mms-sms type, and the body is
                // prefilled with the site name and address from the same template the email uses.
                var uri = Android.Net.Uri.Parse("tel:" + StringHelpers.StripHtml(chosenContact.Telephone));
                var intent = new Intent(Intent.ActionView);
                intent.PutExtra("sms_body", String.Format(messageBody, _theSite.Name, _theSite.Address));
                intent.SetDataAndType(uri, "vnd.android-dir/mms-sms");

                StartActivity(intent);
            };

            emailButton.Click += (object cs, EventArgs ce) => 
            {
                string messageBody = GetString(Resource.String.sitedetail_dialog_messagebody);
                // The recipient goes in as a one-element array, as ExtraEmail expects, and the
                // chooser lets the user pick the mail app.
                Intent email = new Intent(Intent.ActionSend);
                email.SetType("plain/text");
                email.PutExtra(Intent.ExtraEmail, new string[]{chosenContact.Email});
                email.PutExtra(Intent.ExtraSubject, GetString(Resource.String.sitedetail_dialog_emailsubject));
                email.PutExtra(Intent.ExtraText, String.Format(messageBody, _theSite.Name, _theSite.Address));
                StartActivity(Intent.CreateChooser(email, "Send"));
            };

            cancelButton.Click += (object cs , EventArgs ce)=> {
                theDialog.Dismiss();
            };

            theDialog.Show();
            theDialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
        }

        /// <summary>
        /// Fills the site fields and wires the buttons; the nickname input starts with the current
        /// name, so editing begins from it.
        /// </summary>
        private void SetupItems()
        {
      _sitenameText.Text = _theSite.Name;
      // The address is cut only when longer than the limit, so an address of exactly the limit
      // shows whole, unlike contact names, which are cut at the limit itself.
      _siteAddress.Text = _theSite.Address.Length > _contactLength ? _theSite.Address.Substring(0, _contactLength) + "...": _theSite.Address;
      _agreementNo.Text = _theSite.AgreementNumber;
      _sitenameInput.Text = _theSite.Name;
      _callBackButton.Click += Request_Callback;
      _hireButton.Click += Request_NewHire;
            //Add link to map screen.
      _callBackButton.SetAllCaps(false);
      _hireButton.SetAllCaps(false);
      _mapLink.Click += (object sender, EventArgs e) =>
                  {
                      Intent mapIntent = new Intent(BaseContext, typeof(MyAssetsMap));
                      mapIntent.PutExtra("ChosenSite", _theSite.ID.ToString());
                      this.StartActivity(mapIntent);
                  };

      _sitenameEdit.Click += HandleSiteAliasEdit;
        }

    /// <summary>
    /// Two-tap toggle: the first tap swaps the name label for the input and relabels the button
    /// Save, and the second saves a non-empty name. With empty input the second tap does nothing
    /// and the screen stays in edit mode.
    /// </summary>
    private async void HandleSiteAliasEdit(object sender, EventArgs e)
    {
      if (_isEditingAlias)
      {
        if (!String.IsNullOrEmpty(_sitenameInput.Text))
        {
          SiteRepository theRepo = new SiteRepository();
              //Had a problem saving the string and coming back to the local string, so trap the string and isEditing BEFORE running the request to set to false.
          _sitenameEdit.SetText(Resource.String.sitedetail_dialog_buttonupdating);
          await theRepo.UpdateSiteNickname(_theUser.AUTH_TOKEN, _theSite.ID, _sitenameInput.Text);
          // The label, button text and mode are reset only after the server call returns.
          _sitenameText.Text = _sitenameInput.Text;
          _sitenameEdit.Text = GetString(Resource.String.button_edit);
          _sitenameText.Visibility = ViewStates.Visible;
          _sitenameInput.Visibility = ViewStates.Gone;
          _isEditingAlias = false;
      
          LayoutHelper.HideKeyboard(this);
        }
      }
      else
      {
        _isEditingAlias = true;
        _sitenameEdit.Text = GetString(Resource.String.action_save); 
        _sitenameText.Visibility = ViewStates.Gone;
        _sitenameInput.Visibility = ViewStates.Visible;
      }
    }

        public void OnMapReady(GoogleMap googleMap)
        {
            _gMap = googleMap;

            // Sites without a position, or with a latitude at or beyond ±999, get no camera move
            // and no pin.
            if ((_gMap != null) && (_theSite.Position != null) && (_theSite.Position.Latitude > -999) && (_theSite.Position.Latitude < 999)) //IOT #1090 No location for site
            {
                LatLng theLoc = new LatLng(_theSite.Position.Latitude, _theSite.Position.Longitude);
                _gMap.MoveCamera(CameraUpdateFactory.NewLatLng(theLoc));
                // The camera jumps to the site, then animates to zoom level 13.
                _gMap.AnimateCamera(CameraUpdateFactory.ZoomTo(13));

                MarkerOptions marker = new MarkerOptions();
                marker.SetPosition(theLoc);
                String countString = _theSite.Assets.Count.ToString();
                // The marker icon is the directions drawable with the site's asset count drawn on
                // it, e.g. "3" for three assets.
                Bitmap bmp = IconHelper.DrawTextToBitmap(BaseContext, Resource.Drawable.get_directions, countString);
                marker.SetIcon(BitmapDescriptorFactory.FromBitmap(bmp));

                //Drop a pin for the site                
                _gMap.AddMarker(marker);

            }
        }

    /// <summary>
    /// Shows the sending label in red and disables the button, so it can't be tapped again while
    /// the request runs.
    /// </summary>
    private void SetButtonDisabled(Button theButton)
    {
      theButton.SetText(Resource.String.sitedetail_dialog_buttonsending);
      theButton.SetTextColor(Android.Graphics.Color.Red);
      theButton.Enabled = false;
    }

    /// <summary>
    /// Restores the button's own label from the given resource id, sets white text and enables it.
    /// </summary>
    private void SetButtonEnabled(Button theButton, int resId)
    {
      theButton.SetText(resId);
      theButton.SetTextColor(Android.Graphics.Color.White);
      theButton.Enabled = true;
    }

    /// <summary>
    /// Disables the tapped button for the whole request and enables it again afterwards, whether
    /// the enquiry was sent, refused for missing details or failed.
    /// </summary>
    private async void Request_Callback(object sender, EventArgs e)
    {
      SetButtonDisabled(sender as Button);
      await DoRequest(Constants.ENQUIRY_CALLBACK, Constants.ENQUIRY_CALLBACK_TITLE);
      SetButtonEnabled(sender as Button, Resource.String.sitedetail_requestacallback);
    }

    private async void Request_NewHire(object sender, EventArgs e)
    {
      SetButtonDisabled(sender as Button);
      await DoRequest(Constants.ENQUIRY_NEW_HIRE, Constants.ENQUIRY_NEW_HIRE_TITLE);
      SetButtonEnabled(sender as Button, Resource.String.sitedetail_requestahire);
    }

    /// <summary>
    /// Sends an enquiry of the given type only when the user's name, email and telephone are all
    /// filled in; otherwise it shows the incomplete-settings toast and sends nothing.
    /// </summary>
    private async Task DoRequest(string type, string title)
    {
      //Send the request
      string name = _theUser.Preferences.Name;
      string email = _theUser.Preferences.Email;
      string contactTelephone = _theUser.Preferences.Telephone;
      //If any of these are empty then show a message

      if (String.IsNullOrWhiteSpace(name) || String.IsNullOrWhiteSpace(email) || String.IsNullOrWhiteSpace(contactTelephone))
      {
        Toast.MakeText(BaseContext, Resource.String.enquiry_err_incompletesettings, ToastLength.Long).Show();
      }
      else
      {
        string message = string.Format("Enquiry relating to agreement {0} site {1}. Enquiry type is {2}.", _theSite.AgreementNumber, _theSite.Address, type);
        // Coordinates stay null when the site has no position; otherwise the list holds latitude
        // then longitude, which picks the enquiry contact setting.
        List<double> coords = null;
        if (_theSite.Position != null)
        {
          coords = new List<double>();
          coords.Add(_theSite.Position.Latitude);
          coords.Add(_theSite.Position.Longitude);
        }

        EnquirySetting contactForEnquiry = await EnquiryContactHelper.GetSettingForEnquiry(coords);
        // With no matching setting, the null-conditional passes a null address to SendEnquiry.
        Boolean success = await EnquiryHelper.SendEnquiry(type, name, email, contactTelephone, message, contactForEnquiry?.EmailAddress);
        // The outcome is shown only as a toast: an error text when sending fails, a confirmation
        // otherwise.
        if (!success)
        {
          Toast.MakeText(BaseContext, Resource.String.enquiry_err_senderror, ToastLength.Long).Show();
        }
        else
        {
          Toast.MakeText(BaseContext, Resource.String.enquiry_ok, ToastLength.Long).Show();
        }
      }
    }
  }

  
}
