/*
 * Runs a screen that lists an account's users and invitations under three tabs (pending, accepted,
 * overdue) and sends new invitations. The activity loads the customer header and the invitation
 * list through repositories. It filters the list by tab and hands the result to AddUserAdapter.
 * Row buttons in the adapter publish a UserMessage with an action code through the shared
 * MessageHub. The activity, subscribed only while resumed, turns that message into a confirmation
 * dialog, then a repository call and a reload. Network work runs on background tasks, so UI
 * changes made after it are posted with RunOnUiThread, and the spinner overlay is shown and hidden
 * around each reload.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.View;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Fenvovex.ROC.Mobile.ProxyClasses;
using Android.Views;
using Android.Graphics;
using System.Text.RegularExpressions;
using TinyMessenger;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
    public class AddUser : AppBaseActivity
    {

        private CheckBox IsAdminCB;
        private TextView CustomerLabel;
        private TextView RecipientsNameLabel, RecipientsEmailLabel;
        private EditText NameTextBox, EmailTextBox;
        private Button ButtonCreate;

        private ListView _listView;


        /// <summary>
        /// AllUsers keeps the last unfiltered list from the server, which PostUser searches for
        /// duplicate emails. UserList is only the subset shown by the current tab.
        /// </summary>
        public List<Users> AllUsers { get; set; }
        public List<Users> UserList { get; set; }
        /// <summary>
        /// Mirrors the checkbox as of its last Click and is read when an invite is built. It is
        /// reset to false after each send.
        /// </summary>
        public bool IsAdmin { get; set; }


        LinearLayout view;

        Button ButtonPending, ButtonAccepted,ButtonOverdue;

        /// <summary>
        /// Token of the current UserMessage subscription, kept so that same subscription can be
        /// removed on pause or replaced on resume.
        /// </summary>
        TinyMessageSubscriptionToken MessageToken;

        private WaitingHelper _waitingHelper;

        /// <summary>
        /// Subscribes only while the screen is in front, so row actions published by the adapter
        /// reach this instance. Any earlier token is dropped first, so at most one handler from
        /// this activity stays registered.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (MessageToken != null)
                MessageHub.Current.Unsubscribe<UserMessage>(MessageToken);

            MessageToken = MessageHub.Current.Subscribe<UserMessage>(HandlePostMessage);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Removes the subscription so that messages published while the screen is paused open
            // no dialog.
            MessageHub.Current.Unsubscribe<UserMessage>(MessageToken);
        }

        /// <summary>
        /// Binds the views and adds the spinner overlay on top of the whole layout, hidden until a
        /// load starts. It then wires the handlers and loads the customer header followed by the
        /// pending tab.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.AddUser);

            CustomerLabel = FindViewById<TextView>(Resource.Id.customerTextView);
            RecipientsNameLabel = FindViewById<TextView>(Resource.Id.recipientsNameLabel);
            RecipientsEmailLabel = FindViewById<TextView>(Resource.Id.recipientsEmailLabel);
            NameTextBox = FindViewById<EditText>(Resource.Id.RecipientNameTextBox);
            EmailTextBox = FindViewById<EditText>(Resource.Id.emailEditText);
            IsAdminCB = FindViewById<CheckBox>(Resource.Id.addAsAdmin);
            ButtonCreate = FindViewById<Button>(Resource.Id.send_invite);
            _listView = FindViewById<ListView>(Resource.Id.search_user_listview);
            view = FindViewById<LinearLayout>(Resource.Id.Add_User_View);
            ButtonPending = FindViewById<Button>(Resource.Id.buttonPending);
            ButtonAccepted = FindViewById<Button>(Resource.Id.buttonAccepted);
            ButtonOverdue = FindViewById<Button>(Resource.Id.buttonOverdue);

            _waitingHelper = new WaitingHelper(this);
            AddContentView(_waitingHelper.SpinnerView, new ViewGroup.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            _waitingHelper.SpinnerView.Visibility = ViewStates.Gone;


            // Tapping the background only hides the keyboard.
            view.Click += delegate { LayoutHelper.HideKeyboard(this); };
            // The checkbox records its state in IsAdmin and clears any red validation message by
            // restoring both label texts and their black colour.
            IsAdminCB.Click += delegate { LayoutHelper.HideKeyboard(this); IsAdmin = IsAdminCB.Checked; RecipientsNameLabel.Text = GetString(Resource.String.recipients_name); RecipientsNameLabel.SetTextColor(Android.Graphics.Color.Black); RecipientsEmailLabel.Text = GetString(Resource.String.recipients_email); RecipientsEmailLabel.SetTextColor(Color.Black); };

            ButtonPending.Click += Pending;
            ButtonAccepted.Click += Accepted;
            ButtonOverdue.Click += Overdue;

            ButtonCreate.Click += PostUser;

            NavigationHelper navHelper = new NavigationHelper(this);
            navHelper.SetUpBackButton(null, base.GetString(Resource.String.cancelText), base.GetString(Resource.String.accountTitle));
            navHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.MainNav), MemberNavState.Account);

            // GetCustomer finishes before the list load starts. GetData(0) opens on the pending
            // tab, which matches the adapter's tab 0 layout.
            await GetCustomer();
            await GetData(0);
            
        }


        /// <summary>
        /// Maps the action code set by the adapter row (0 cancel invite, 1 resend, 2 remove, 3
        /// demote, 4 promote) to the matching question and opens a confirmation. Unknown codes only
        /// write to the console.
        /// </summary>
        public void HandlePostMessage(UserMessage message)
        {
            switch(message.Action)
            {
                case 0:
                         SetAlert(base.GetString(Resource.String.do_you_want_to_cancel),message.Action,message);
                         break;

                case 1:
                        SetAlert(base.GetString(Resource.String.do_you_want_to_resend), message.Action, message);
                        break;

                case 2:
                        SetAlert(base.GetString(Resource.String.do_you_want_to_delete), message.Action, message);
                        break;

                case 3:
                        SetAlert(base.GetString(Resource.String.do_you_want_to_demote), message.Action, message);
                        break;

                case 4:
                        SetAlert(base.GetString(Resource.String.do_you_want_to_premote), message.Action, message);
                        break;

                default:
                    System.Console.WriteLine("Default case");
                    break;
            }
        }


        /// <summary>
        /// Builds a yes/no dialog where only OK does any work and Cancel just closes it. The switch
        /// reads data.Action, which is the same value passed in as action.
        /// </summary>
        private void SetAlert(string title, int action, UserMessage data)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(this);
            alert.SetTitle(title);
            

            // The tab is captured when the dialog is built, from the adapter now on the list, so
            // OK on cancel or resend reloads the tab the row came from. The cast needs the list to
            // hold an AddUserAdapter, which UpdateList sets on every load.
            int tab = ((AddUserAdapter)_listView.Adapter).Tab;
            alert.SetPositiveButton(GetString(Resource.String.okText), (senderAlert, args) =>
            {
                switch (data.Action)
                {
                    case 0:
                        System.Console.WriteLine("Cancel Invite");
                        UserInfo_Droid theUser = UserInfo<UserInfo_Droid>.Instance;
                        CustomerDataRepository customerRepo = new CustomerDataRepository();
                        

                        // Each action first fetches the caller's customer to get its number for
                        // the request, then calls the repository and reloads. An exception
                        // anywhere in the task shows the failure toast through the OnlyOnFaulted
                        // continuation; success shows nothing beyond the refreshed list.
                        System.Threading.Tasks.Task.Run(async () => {
                            CustomerId customer = await customerRepo.GetMy(theUser.AUTH_TOKEN);

                            PostUserModel invitation = new PostUserModel()
                            {
                                CustomerCode = customer.Number,
                                InvitationId = data.User.Id
                            };
                            await customerRepo.CancelInvite(theUser.AUTH_TOKEN, invitation);

                           await GetData(tab);

                        }).ContinueWith(t => ShowRequestFailed(), TaskContinuationOptions.OnlyOnFaulted);

                        break;

                    case 1:
                        System.Console.WriteLine("Resend Invite");
                        UserInfo_Droid theUser1 = UserInfo<UserInfo_Droid>.Instance;
                        CustomerDataRepository customerRepo1 = new CustomerDataRepository();


                        System.Threading.Tasks.Task.Run(async () => {
                            CustomerId customer = await customerRepo1.GetMy(theUser1.AUTH_TOKEN);

                            PostUserModel invitation = new PostUserModel()
                            {
                                CustomerCode = customer.Number,
                                InvitationId = data.User.Id
                            };
                            await customerRepo1.ResendInvite(theUser1.AUTH_TOKEN, invitation);

                                await GetData(tab);

                        }).ContinueWith(t => ShowRequestFailed(), TaskContinuationOptions.OnlyOnFaulted);
                        break;

                    case 2:
                        System.Console.WriteLine("Remove User");
                        UserInfo_Droid theUser2 = UserInfo<UserInfo_Droid>.Instance;
                        CustomerDataRepository customerRepo2 = new CustomerDataRepository();


                        System.Threading.Tasks.Task.Run(async () => {
                            CustomerId customer = await customerRepo2.GetMy(theUser2.AUTH_TOKEN);

                            // Remove, demote and promote address the member by UserId, whereas
                            // cancel and resend use the invitation Id.
                            UserAdminStatusModel userStatus = new UserAdminStatusModel()
                            {
                                CustomerCode = customer.Number,
                                UserId = data.User.UserId
                            };
                            await customerRepo2.RemoveUser(theUser2.AUTH_TOKEN, userStatus);

                                // User actions reload tab 1, the accepted list where these rows
                                // appear, whatever tab was captured.
                                await GetData(1);

                        }).ContinueWith(t => ShowRequestFailed(), TaskContinuationOptions.OnlyOnFaulted);

                        break;

                    case 3:
                        System.Console.WriteLine("Demote User");
                        UserInfo_Droid theUser3 = UserInfo<UserInfo_Droid>.Instance;
                        CustomerDataRepository customerRepo3 = new CustomerDataRepository();


                        System.Threading.Tasks.Task.Run(async () => {
                            CustomerId customer = await customerRepo3.GetMy(theUser3.AUTH_TOKEN);

                            UserAdminStatusModel userStatus = new UserAdminStatusModel()
                            {
                                CustomerCode = customer.Number,
                                UserId = data.User.UserId
                            };
                            await customerRepo3.DemoteUser(theUser3.AUTH_TOKEN, userStatus);

                            await GetData(1);

                        }).ContinueWith(t => ShowRequestFailed(), TaskContinuationOptions.OnlyOnFaulted);
                        break;

                    case 4:
                        System.Console.WriteLine("Promote User");
                        UserInfo_Droid theUser4 = UserInfo<UserInfo_Droid>.Instance;
                        CustomerDataRepository customerRepo4 = new CustomerDataRepository();


                        System.Threading.Tasks.Task.Run(async () => {
                            CustomerId customer = await customerRepo4.GetMy(theUser4.AUTH_TOKEN);

                            UserAdminStatusModel userStatus = new UserAdminStatusModel()
                            {
                                CustomerCode = customer.Number,
                                UserId = data.User.UserId
                            };
                            await customerRepo4.PromoteUser(theUser4.AUTH_TOKEN, userStatus);

                            await GetData(1);

                        }).ContinueWith(t => ShowRequestFailed(), TaskContinuationOptions.OnlyOnFaulted);
                        break;

                    default:
                        System.Console.WriteLine("Default case");
                        break;
                }
            });

            alert.SetNegativeButton(GetString(Resource.String.cancelText), (senderAlert, args) => {
               
            });

            // Posted to the UI thread because the message is published with PublishAsync, so this
            // handler may run off the UI thread.
            RunOnUiThread(() => {
                alert.Show();
            });
        }

        /// <summary>
        /// Each tab button resets the validation labels, paints itself black and the other two in
        /// the shared accent colour. It then loads its tab index: 0 here, 1 for Accepted, 2 for
        /// Overdue.
        /// </summary>
        private async void Pending(object sender, EventArgs e)
        {
            RecipientsNameLabel.Text = GetString(Resource.String.recipients_name); RecipientsNameLabel.SetTextColor(Android.Graphics.Color.Black); RecipientsEmailLabel.Text = GetString(Resource.String.recipients_email); RecipientsEmailLabel.SetTextColor(Color.Black);
            ButtonPending.SetBackgroundColor(Color.Black);
            ButtonAccepted.SetBackgroundColor(Color.ParseColor("#F4630A"));
            ButtonOverdue.SetBackgroundColor(Color.ParseColor("#F4630A"));
            await GetData(0);
        }


        private async void Accepted(object sender, EventArgs e)
        {
            RecipientsNameLabel.Text = GetString(Resource.String.recipients_name); RecipientsNameLabel.SetTextColor(Android.Graphics.Color.Black); RecipientsEmailLabel.Text = GetString(Resource.String.recipients_email); RecipientsEmailLabel.SetTextColor(Color.Black);
            ButtonAccepted.SetBackgroundColor(Color.Black);
            ButtonPending.SetBackgroundColor(Color.ParseColor("#F4630A"));
            ButtonOverdue.SetBackgroundColor(Color.ParseColor("#F4630A"));
            await GetData(1);
        }

        private async void Overdue(object sender, EventArgs e)
        {
            RecipientsNameLabel.Text = GetString(Resource.String.recipients_name); RecipientsNameLabel.SetTextColor(Android.Graphics.Color.Black); RecipientsEmailLabel.Text = GetString(Resource.String.recipients_email); RecipientsEmailLabel.SetTextColor(Color.Black);
            ButtonOverdue.SetBackgroundColor(Color.Black);
            ButtonPending.SetBackgroundColor(Color.ParseColor("#F4630A"));
            ButtonAccepted.SetBackgroundColor(Color.ParseColor("#F4630A"));

            await GetData(2);
        }

        /// <summary>
        /// Fetches the whole invite list on every call, even when only the tab changes. On success,
        /// hiding the spinner is left to UpdateList. If the fetch throws, it hides the spinner,
        /// shows a server error toast and leaves the current list and AllUsers as they were.
        /// </summary>
        private async Task GetData(int tab)
        {
            LoadingOverlayOn(_waitingHelper);
            UserInfo_Droid theUser = UserInfo<UserInfo_Droid>.Instance;
            InviteRepository inviteRepo = new InviteRepository();

            CustomerInviteModel model;
            try
            {
                model = await inviteRepo.GetData(theUser.AUTH_TOKEN);
            }
            catch (Exception)
            {
                LoadingOverlayOff(_waitingHelper);
                RunOnUiThread(() => Toast.MakeText(this, Resource.String.serverError, ToastLength.Long).Show());
                return;
            }

            // Kept unfiltered so the duplicate-email check in PostUser sees entries from every
            // tab.
            AllUsers = model.Users;

            UpdateList(model.Users, tab);



        }

        /// <summary>
        /// Tab 0 keeps everything not accepted, tab 1 keeps accepted entries with a non-zero
        /// UserId, and tab 2 keeps unaccepted entries with ExpiredDays of 15 or more. Any other
        /// value shows the full list. For example, an unaccepted invite with ExpiredDays 20 appears
        /// in both tab 0 and tab 2, while one with 14 appears only in tab 0.
        /// </summary>
        private void UpdateList(List<Users> list, int tab)
        {

            switch (tab)
            {
                case 0:
                    UserList = list.FindAll(x => x.Accepted == false);
                    break;
                case 1:
                    UserList = list.FindAll(x => x.Accepted == true && x.UserId != 0);
                    break;
                case 2:
                    UserList = list.FindAll(x => x.ExpiredDays >= 15 && x.Accepted == false);
                    break;
                default:
                    UserList = list;
                    break;
            }


            // A new adapter is set on each load and carries the tab, so rows draw the right
            // buttons and SetAlert can read the tab back.
            this.RunOnUiThread(() => { _listView.Adapter = new AddUserAdapter(this, UserList, tab); });
            LoadingOverlayOff(_waitingHelper);
        }

        /// <summary>
        /// Fills the header with the customer number and name separated by a space; a null customer
        /// leaves just the space. Exceptions from GetMy are not caught here and pass to OnCreate.
        /// </summary>
        private async Task GetCustomer()
        {
            UserInfo_Droid theUser = UserInfo<UserInfo_Droid>.Instance;
            CustomerDataRepository customerRepo = new CustomerDataRepository();


            CustomerId customer = await customerRepo.GetMy(theUser.AUTH_TOKEN);

            CustomerLabel.Text = customer?.Number + " " + customer?.Name;
        }

        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure, showing a red
        /// message on the matching label. The checks are: empty name, empty email, an email already
        /// in AllUsers, an email containing the blocked domain fragment, then the pattern match.
        /// Only after all pass is the invite sent on a background task.
        /// </summary>
        private void PostUser(object sender, EventArgs e)
        {
            LayoutHelper.HideKeyboard(this);
            Regex _regex = new Regex("^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\\.[a-zA-Z0-9-.]+$");
            // Labels are reset first so a message from an earlier attempt does not remain after
            // the input is corrected.
            RecipientsNameLabel.Text = base.GetString(Resource.String.recipients_name); RecipientsNameLabel.SetTextColor(Android.Graphics.Color.Black); RecipientsEmailLabel.Text = base.GetString(Resource.String.recipients_email); RecipientsEmailLabel.SetTextColor(Color.Black);

            if (NameTextBox.Text == string.Empty)
            {
                RecipientsNameLabel.Text = base.GetString(Resource.String.please_enter_a_valid_name); RecipientsNameLabel.SetTextColor(Android.Graphics.Color.Red);
                return;
            }

            if (EmailTextBox.Text == string.Empty)
            {
                RecipientsEmailLabel.Text = base.GetString(Resource.String.please_enter_a_valid_email_address);
                RecipientsEmailLabel.SetTextColor(Android.Graphics.Color.Red);
                return;
            }

            // Compares without regard to case against every loaded entry, whichever tab is shown.
            // The check is skipped before any list has loaded, because AllUsers is then null.
            if (AllUsers?.Find(s => s.RecipientEmail.ToLower() == EmailTextBox.Text.ToLower()) != null)
            {
                RecipientsEmailLabel.Text = base.GetString(Resource.String.user_exists);
                RecipientsEmailLabel.SetTextColor(Android.Graphics.Color.Red);
                return;
            }

            // Rejects addresses containing the domain fragment tested here, in any letter case.
            if (EmailTextBox.Text.ToLower().Contains("@fenvovex."))
            {
                RecipientsEmailLabel.Text = base.GetString(Resource.String.fenvovex_email);
                RecipientsEmailLabel.SetTextColor(Android.Graphics.Color.Red);
                return;
            }

            if (!_regex.Match(EmailTextBox.Text).Success)
            {
                RecipientsEmailLabel.Text = base.GetString(Resource.String.please_enter_a_valid_email_address);
                RecipientsEmailLabel.SetTextColor(Android.Graphics.Color.Red);
                return;
            }

            System.Threading.Tasks.Task.Run(async () => {
                UserInfo_Droid theUser = UserInfo<UserInfo_Droid>.Instance;
                CustomerDataRepository customerRepo = new CustomerDataRepository();


                // Customer number and name are fetched again for each invite rather than taken
                // from the header.
                CustomerId customer = await customerRepo.GetMy(theUser.AUTH_TOKEN);

                // The model reads the email, name and IsAdmin before the clearing below is posted,
                // so it carries what was entered. The email is lowercased, the same as in the
                // duplicate check.
                CreateUserModel invite = new CreateUserModel()
                {
                    CustomerCode = customer.Number,
                    CustomerName = customer.Name,
                    InviteAsAdmin = IsAdmin,
                    RecipientEmail = EmailTextBox.Text.ToLower(),
                    RecipientName = NameTextBox.Text,
                    IsMobile = true
                };

                // Clearing the form and highlighting the pending tab are posted to the UI thread
                // because this code runs on a thread-pool task.
                RunOnUiThread(() =>
                {
                    NameTextBox.SetText("", Android.Widget.TextView.BufferType.Editable);
                    EmailTextBox.SetText("", Android.Widget.TextView.BufferType.Editable);
                    IsAdminCB.Checked = false;
                    ButtonPending.Selected = true;
                    ButtonPending.SetBackgroundColor(Color.Black);
                    ButtonAccepted.SetBackgroundColor(Color.ParseColor("#F4630A"));
                    ButtonOverdue.SetBackgroundColor(Color.ParseColor("#F4630A"));
                });

                // Reset by hand because IsAdmin follows the checkbox only through its Click
                // handler, which setting Checked in code does not raise.
                IsAdmin = false;
               var res = await customerRepo.CreateInvite(theUser.AUTH_TOKEN, invite);
                // A false result shows the failure toast, and either result then reloads the
                // pending tab, where a sent invite appears. An exception skips both steps and
                // reaches the continuation instead.
                if (res)
                {
                    // The dialog is built on the background thread but shown through
                    // RunOnUiThread.
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetTitle(GetString(Resource.String.invite_sent));
                    alert.SetNegativeButton(GetString(Resource.String.doneOptionText), (senderAlert, args) => {});

                    RunOnUiThread(() =>
                    {
                        alert.Show();
                    });
                }
                else
                {
                    ShowRequestFailed();
                }

                await GetData(0);

            }).ContinueWith(t => ShowRequestFailed(), TaskContinuationOptions.OnlyOnFaulted);
        }

       

        // a request that failed, or whose work failed, is reported instead of being lost
        private void ShowRequestFailed()
        {
            // Posted to the UI thread because its callers include task continuations that run off
            // it.
            RunOnUiThread(() => Toast.MakeText(this, Resource.String.failedMessage, ToastLength.Long).Show());
        }

        /// <summary>
        /// The overlay helpers take the helper as an argument and post their work to the UI thread,
        /// so background reloads can call them directly.
        /// </summary>
        private void LoadingOverlayOn(WaitingHelper waitingHelper)
        {
            RunOnUiThread(new Action(() =>
            {
                waitingHelper.SpinnerView.Visibility = ViewStates.Visible;
                waitingHelper.StartAnimation();
            }));
        }

        private void LoadingOverlayOff(WaitingHelper waitingHelper)
        {
            RunOnUiThread(new Action(() =>
            {
                waitingHelper.StopAnimation();
                waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
            }));
        }


    }


    /// <summary>
    /// Bundles a row's user, its position and the two action codes parsed from a button tag before
    /// a message is published.
    /// </summary>
    public class ItemModel
    {
        public Users Users { get; set; }
        public int Position { get; set; }
        public int BtnLeftType { get; set; }
        public int BtnRightType { get; set; }
    }


    /// <summary>
    /// Draws each user as a row whose buttons depend on Tab, and publishes button taps as
    /// UserMessage objects instead of calling the activity. Each button's Tag holds "position|left
    /// code|right code", which the click handlers parse back.
    /// </summary>
    public class AddUserAdapter : BaseAdapter
    {

        private readonly Activity _context;
        private List<Users> _collectionViewModel;
        public int Tab { get; set; }
        private ItemModel _itemModel;
        public List<Users> CollectionViewModel
        {
            get => _collectionViewModel;
            set => _collectionViewModel = value;
        }
        /// <summary>
        /// Records every row view handed out, so Dispose can dispose all of them.
        /// </summary>
        private readonly IList<View> _views = new List<View>();

        public AddUserAdapter(Activity context, List<Users> data, int tab)
        {
            _context = context;
            _collectionViewModel = data;
            Tab = tab;
        }

        /// <summary>
        /// Returns the Users entry directly because GetItem yields null. An out-of-range position
        /// throws.
        /// </summary>
        public Users GetItemAtPosition(int position)
        {
            return _collectionViewModel[position];
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int id)
        {
            return id;
        }

        /// <summary>
        /// A null list counts as empty.
        /// </summary>
        public override int Count
        {
            get
            {
                if (_collectionViewModel != null)
                    return _collectionViewModel.Count;

                return 0;
            }
        }

        /// <summary>
        /// Shared field that each GetView call overwrites with the row being drawn.
        /// </summary>
        Users item;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, false);
        }


        private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
        {

            item = _collectionViewModel[position];

            int BtnLeft = 0, BtnRight = 0;

            var inflater = LayoutInflater.From(_context);
            // Android may supply a recycled convertView, so every property set below has to be set
            // on each call, or the row shows a previous row's state.
            var view = convertView ?? inflater.Inflate(Resource.Layout.AddUserListTemplate, parent, false);
            var btnLeft = view.FindViewById<ImageView>(Resource.Id.newLeftButton);
            var btnRight = view.FindViewById<ImageView>(Resource.Id.newRightButton);
            var btnAdmin = view.FindViewById<TextView>(Resource.Id.textLabel1);
            var rowLayout = view.FindViewById<TableLayout>(Resource.Id.rowlayout);


            // Alternates row shading: position 0 gets WhiteSmoke, 1 gets White, 2 gets WhiteSmoke,
            // and so on.
            if (IsOdd(position))
            {
                rowLayout.SetBackgroundColor(Android.Graphics.Color.White);
            }
            else
            {
                rowLayout.SetBackgroundColor(Android.Graphics.Color.WhiteSmoke);
            }

            view.FindViewById<TextView>(Resource.Id.mainLabel).Text = item.RecipientName;
            view.FindViewById<TextView>(Resource.Id.subLabel).Text = item.RecipientEmail;
            var tvDateSent = view.FindViewById<TextView>(Resource.Id.rightLabel);

            // Written in day, month, year order.
            tvDateSent.Text = item.DateSent.ToString("dd/MM/yyyy");
            tvDateSent.SetTextColor(Color.Black);
            // Tabs 0 and 2 use left code 0 (cancel) and right code 1 (resend), and tab 2 also
            // shows the date in red. Tab 1 uses right code 2 (remove) on the icon, and on the text
            // label left code 3 (demote) for admins or 4 (promote) for others. A tab 1 row with
            // UserId 0 instead gets left code 2 and the pending text.
            switch (Tab)
            {
                case 0:
                    {
                        btnAdmin.Visibility = ViewStates.Gone;
                        btnLeft.Visibility = ViewStates.Visible;
                        if (item.Accepted) btnLeft.SetImageResource(Resource.Mipmap.ic_ok_checkbox_icon_48x48);
                            else btnLeft.SetImageResource(Resource.Mipmap.ic_cancel_x_48x48);
                        BtnLeft = 0;
                        BtnRight = 1;
                        break;
                    }
                case 1:
                    {
                        btnRight.SetImageResource(Resource.Mipmap.ic_remove_icon_interface_48x48);
                        btnAdmin.Visibility = ViewStates.Visible;
                        btnLeft.Visibility = ViewStates.Gone;
                        BtnRight = 2;
                        if (item.Admin) { btnAdmin.Text = _context.GetString(Resource.String.button_admin); BtnLeft = 3; } else { btnAdmin.Text = _context.GetString(Resource.String.button_user); BtnLeft = 4; }
                        if (item.UserId != 0) { btnRight.Visibility = ViewStates.Visible; btnAdmin.Visibility = ViewStates.Visible; }
                            else { BtnLeft = 2; btnRight.Visibility = ViewStates.Gone; btnAdmin.Visibility = ViewStates.Visible; btnAdmin.Text = _context.GetString(Resource.String.myaccount_adduser_pending); }
                        break;
                    }
                case 2:
                    {
                        btnAdmin.Visibility = ViewStates.Visible;
                        btnLeft.Visibility = ViewStates.Gone;
                        tvDateSent.SetTextColor(Color.Red);
                        if (item.Accepted) btnLeft.SetImageResource(Resource.Mipmap.ic_ok_checkbox_icon_48x48);
                        else btnLeft.SetImageResource(Resource.Mipmap.ic_cancel_x_48x48);
                        BtnLeft = 0;
                        BtnRight = 1;
                        break;
                    }


            }

            // For example, an admin in tab 1 at position 3 gets the tag 3|3|2. A tap on the label
            // then publishes demote, and a tap on the right icon publishes remove.
            string rowTag = position.ToString() + "|" + BtnLeft.ToString() + "|" + BtnRight.ToString();
 
            btnLeft.Tag  = rowTag;
            // Removing the handler before adding it keeps one handler per button when a recycled
            // view passes through here again.
            btnLeft.Click -= LeftImage_Click;
            btnLeft.Click += LeftImage_Click;

            btnRight.Tag = rowTag;
            btnRight.Click -= RightImage_Click;
            btnRight.Click += RightImage_Click;

            // The admin label shares the left handler, so in tab 1 it carries the promote or
            // demote code.
            btnAdmin.Tag = rowTag;
            btnAdmin.Click -= LeftImage_Click;
            btnAdmin.Click += LeftImage_Click;


            // The Contains check keeps a recycled view from being recorded twice.
            if (!_views.Contains(view))
                _views.Add(view);

            return view;
        }


        public bool IsOdd(int value)
        {

            return value % 2 != 0;

        }


        private void ClearViews()
        {
            foreach (var view in _views)
            {
                view.Dispose();
            }

            _views.Clear();
        }


        /// <summary>
        /// Parses the tag of the tapped ImageView or TextView. The type check is exact, so for any
        /// other sender type all three values stay 0. Left code 2 marks a pending tab 1 entry, and
        /// a tap on it does nothing. Otherwise the left code is published as the action.
        /// </summary>
        private void LeftImage_Click(object sender, EventArgs e)
        {

            int Position = 0;
            int BtnLeft = 0;
            int BtnRight = 0;

            if (sender.GetType() == typeof(ImageView)) {
                string[] linkageData = ((ImageView)sender).Tag.ToString().Split('|');
                Position = int.Parse(linkageData[0]);
                BtnLeft = int.Parse(linkageData[1]);
                BtnRight = int.Parse(linkageData[2]);
            } else if (sender.GetType() == typeof(TextView))
            {
                string[] linkageData = ((TextView)sender).Tag.ToString().Split('|');
                Position = int.Parse(linkageData[0]);
                BtnLeft = int.Parse(linkageData[1]);
                BtnRight = int.Parse(linkageData[2]);
            }

            if (BtnLeft == 2) return; 

            Users item = GetItemAtPosition(Position);

            _itemModel = new ItemModel
            {
                Users = item,
                BtnLeftType = BtnLeft,
                BtnRightType = BtnRight,
                Position = Position
            };


            UserMessage userMessage = new UserMessage(_itemModel.Users, _itemModel.BtnLeftType);
            // Published asynchronously. HandlePostMessage receives it only while the activity is
            // resumed and subscribed.
            MessageHub.Current.PublishAsync(userMessage);
           
        }
        /// <summary>
        /// Works like the left handler but reads only ImageView tags and publishes the right code.
        /// A tap therefore gives 1 (resend) on tabs 0 and 2 and 2 (remove) on tab 1.
        /// </summary>
        private void RightImage_Click(object sender, EventArgs e)
        {

            int Position = 0;
            int BtnLeft = 0;
            int BtnRight = 0;

            if (sender.GetType() == typeof(ImageView))
            {
                string[] linkageData = ((ImageView)sender).Tag.ToString().Split('|');
                Position = int.Parse(linkageData[0]);
                BtnLeft = int.Parse(linkageData[1]);
                BtnRight = int.Parse(linkageData[2]);
            }

            Users item = GetItemAtPosition(Position);

            _itemModel = new ItemModel
            {
                Users = item,
                BtnLeftType = BtnLeft,
                BtnRightType = BtnRight,
                Position = Position
            };


            UserMessage userMessage = new UserMessage(_itemModel.Users, _itemModel.BtnRightType);
            MessageHub.Current.PublishAsync(userMessage);

        }

        /// <summary>
        /// Disposes every row view recorded in _views before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ClearViews();
            base.Dispose(disposing);
        }
    }


    /// <summary>
    /// One hub shared by the adapter and the activity, created on first access. Publishers and
    /// subscribers must use this same instance for messages to arrive.
    /// </summary>
    public class MessageHub
    {
        static TinyMessengerHub current;
        public static TinyMessengerHub Current => current ?? (current = new TinyMessengerHub());
    }

    /// <summary>
    /// Carries the tapped row's user and the action code that HandlePostMessage switches on.
    /// </summary>
    public class UserMessage : ITinyMessage
    {
        public object Sender { get; private set; }
        public Users User { get; private set; }

        public int Action { get; private set; }

        public UserMessage(Users user, int action)
        {
            this.User = user;
            this.Action = action;
        }
    }

}
