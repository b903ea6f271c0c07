/*
 * Activity that lists the user's notifications from the last N days. A NotificationAdapter formats
 * each row, and a DateTime extension supplies ordinal day suffixes. OnCreate does a first load
 * behind a spinner and then wires pull-to-refresh to reload without it. Each load fetches from
 * NotificationRepository, builds a fresh adapter and shows either the list or an empty message.
 * Tapping a row marks it read, hides its unread dot and opens AssetDetail for that asset. Tapping
 * the empty message opens MySites.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity (NoHistory=false, Theme = "@style/Theme.Welcome")]
    public class Notifications : AppBaseActivity
    {
        private UserInfo_Droid _theUser;
        private NotificationRepository _notificationRepo;

        /// <summary>
        /// Replaced on every refresh, and never null after a load, because a null result becomes an
        /// empty list.
        /// </summary>
        public List<Notification> NotificationItems { get; private set; }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            SetContentView (Resource.Layout.Notifications);

            _theUser = UserInfo_Droid.Instance;

            var navigationHelper = new NavigationHelper(this);
            navigationHelper.SetUpBackButton(null, "", GetString(Resource.String.notifications_heading));
            navigationHelper.SetupLoggedInNav (FindViewById<LinearLayout> (Resource.Id.NavigationLayout), MemberNavState.Notifications);

            // The Refresh handler below is attached only after this first load has finished.
            await RefreshDataAsync(true);

            var refresher = FindViewById<SwipeRefreshLayout> (Resource.Id.swipeRefreshBucket);
            refresher.SetColorSchemeResources (Resource.Color.Aqua, Resource.Color.GrayDark, Resource.Color.GrayRegular);
            refresher.Refresh += async delegate {
                await RefreshDataAsync();
                // Clears the swipe indicator once the reload has completed.
                refresher.Refreshing = false;
            };
        }

        /// <summary>
        /// showSpinner is true only on the first call, from OnCreate. It also decides whether the
        /// click handlers are attached, so later refreshes do not stack duplicate handlers on the
        /// same ListView and TableLayout.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshDataAsync(bool showSpinner = false) 
        {
            var waitingHelper = new WaitingHelper (this);
            if(showSpinner) 
            {
                AddContentView (waitingHelper.SpinnerView, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.FillParent, ViewGroup.LayoutParams.FillParent));
                waitingHelper.StartAnimation ();
            }

            // A new repository is created on every refresh; the click handler reads this field
            // when a row is tapped, so it always uses the latest one.
            _notificationRepo = new NotificationRepository ();

            // A preference below 1 falls back to the default constant. For example, a value of 7
            // asks for notifications from seven days before today, formatted as yyyyMMdd.
            var numberOfDays = _theUser.Preferences.NumberOfDaysForNotifications < 1 ? Constants.NOTIFICATION_DEFAULT_DATE_FIXED : _theUser.Preferences.NumberOfDaysForNotifications;
            var searchdate = DateTime.Now.AddDays (numberOfDays * -1).ToString("yyyyMMdd");
            var notifications = await _notificationRepo.GetFromDate(_theUser.AUTH_TOKEN, searchdate);
            
            NotificationItems = notifications == null ? new List<Notification>() : notifications.ToList();

            var listView = FindViewById<ListView>(Resource.Id.list);
            listView.Adapter = new NotificationAdapter (this, NotificationItems);
            if (showSpinner) listView.ItemClick += (sender, args) => {
                // The adapter is read at click time rather than captured, so taps after a refresh
                // resolve against the newest list.
                var clickedNotification = ((NotificationAdapter)listView.Adapter).GetItemAtPosition(args.Position);
                _notificationRepo.MarkAsRead(UserInfo_Droid.Instance.AUTH_TOKEN, clickedNotification);

                // The unread dot is hidden directly on the tapped row, so the list does not have
                // to be reloaded.
                args.View.FindViewById<ImageView>(Resource.Id.unreadIndicator).Visibility = ViewStates.Gone;

                var assetDetailViewIntent = new Intent (BaseContext, typeof(AssetDetail));
                assetDetailViewIntent.PutExtra ("ChosenAsset", clickedNotification.AssetName);
                StartActivity (assetDetailViewIntent);
            };

            var emptyMessageHolder = FindViewById<TableLayout> (Resource.Id.emptyMessageHolder);
            if (showSpinner) emptyMessageHolder.Click += HandleEmptyRowClick;
            // Exactly one of the empty message and the list is visible, depending on whether any
            // notifications came back.
            emptyMessageHolder.Visibility = NotificationItems.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
            listView.Visibility = NotificationItems.Count > 0 ? ViewStates.Visible : ViewStates.Gone;


            if (showSpinner)
            {
                waitingHelper.StopAnimation();
                waitingHelper.SpinnerView.Visibility = ViewStates.Gone;
            }
        }


        private void HandleEmptyRowClick (object sender, EventArgs e)
        {
            var mySitesViewIntent = new Intent (BaseContext, typeof (MySites));
            StartActivity (mySitesViewIntent);
        }
    }

    /// <summary>
    /// Builds one row per Notification with title, asset name, content, a relative date label and
    /// an unread dot. It keeps every row view it returns so that Dispose can dispose them.
    /// </summary>
    public class NotificationAdapter : BaseAdapter 
    {
        readonly Activity _context;
        readonly List<Notification> _collectionViewModel;
        /// <summary>
        /// Collects each distinct row view handed out, so ClearViews can dispose them all.
        /// </summary>
        readonly IList<View> _views = new List<View>();

        public NotificationAdapter(Activity context, List<Notification> data)
        {
            _context = context;
            _collectionViewModel = data;
        }

        public Notification GetItemAtPosition(int position)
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

        public override int Count {
            get {
                return _collectionViewModel != null ? _collectionViewModel.Count : 0;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, false);
        }

        private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
        {
            var item = _collectionViewModel[position];
            var inflater = LayoutInflater.From(_context);
            var view = convertView ?? inflater.Inflate(Resource.Layout.ListViewNotificationTemplate, parent, false);

            var title = view.FindViewById<TextView>(Resource.Id.notificationTitleText);
            var assetTitle = view.FindViewById<TextView>(Resource.Id.notificationAssetDetailText);
            var content = view.FindViewById<TextView>(Resource.Id.notificationContentText);
            var date = view.FindViewById<TextView>(Resource.Id.notificationTimestampText);
            var unreadIndicator = view.FindViewById<ImageView>(Resource.Id.unreadIndicator);

            title.Text = item.Title;
            assetTitle.Text = item.AssetName;
            content.Text = item.Content;

            // A Created value that falls in daylight saving time is moved back one hour and then
            // converted to local time. ToLocalTime treats a value of Unspecified kind as UTC.
            var notificationCreatedInMemberTime = item.Created.IsDaylightSavingTime()
                                   ? item.Created.AddHours(-1)
                                   : item.Created;

            notificationCreatedInMemberTime = notificationCreatedInMemberTime.ToLocalTime();

            var dateString = string.Empty;
            // The label is "Today" or "Yesterday" for those days and the weekday name within the
            // last seven days. Anything older shows the day with its suffix and the full month
            // name; for example, day 21 gives "21st" followed by the month.
            if (notificationCreatedInMemberTime.Date == DateTime.Now.Date)
            {
                dateString = "Today";
            }
            else if (notificationCreatedInMemberTime.Date == DateTime.Now.Date.AddDays(-1))
            {
                dateString = "Yesterday";
            }
            else if (notificationCreatedInMemberTime > DateTime.Now.Date.AddDays(-7))
            {
                dateString = notificationCreatedInMemberTime.DayOfWeek.ToString();
            }
            else
            {
                dateString = string.Format("{0}{1} {2}", notificationCreatedInMemberTime.Day,
                                           notificationCreatedInMemberTime.GetDaySuffix(),
                                           notificationCreatedInMemberTime.ToString("MMMMM"));
            }

            unreadIndicator.Visibility = item.IsRead ? ViewStates.Gone : ViewStates.Visible;

            // Produces text such as a bold "Today" followed by "14:05" in 24-hour form.
            var timeText = "<p><b>" + dateString + "</b> " + notificationCreatedInMemberTime.ToString("HH:mm") + "</p>";
            date.TextFormatted = Html.FromHtml(timeText);
            // Odd positions get the light grey background and even positions white, which
            // alternates the row shading.
            view.SetBackgroundColor(position % 2 == 1 ? ColorHelpers.GreyLight : ColorHelpers.White);

            // A recycled view is already in the list, so it is added only once.
            if (!_views.Contains (view))
                _views.Add (view);

            return view;
        }

        void ClearViews()
        {
            foreach (var view in _views) {
                view.Dispose ();
            }
            _views.Clear ();
        }

        protected override void Dispose(bool disposing)
        {
            ClearViews ();
            base.Dispose(disposing);
        }
    }

    public static class DateTimeHelpers
    {
        /// <summary>
        /// Days 1, 21 and 31 give "st", 2 and 22 give "nd", and 3 and 23 give "rd". Every other
        /// day, including 11, 12 and 13, gives "th"; for example, 12 becomes "12th".
        /// </summary>
        public static string GetDaySuffix(this DateTime dt)
        {
            switch (dt.Day)
            {
                case 1:
                case 21:
                case 31:
                    return "st";
                case 2:
                case 22:
                    return "nd";
                case 3:
                case 23:
                    return "rd";
                default:
                    return "th";
            }
        }
    }
}
