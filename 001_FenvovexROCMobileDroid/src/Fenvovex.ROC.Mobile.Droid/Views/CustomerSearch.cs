using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using Android.Text;
using System.Collections.Generic;
using System.Text;
using Android.Views;

namespace Fenvovex.ROC.Mobile.Droid
{
    /// <summary>
    /// Picking a customer sets CUSTOMER_CODE and forces a data refresh before moving on.
    /// </summary>
    [Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
    public class CustomerSearch : AppBaseActivity
    {
        private List<CustomerId> m_items;
		private ListView _listview;
		private EditText _filterEdit;

		protected override async void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.CustomerSearch);
			// OnCreate returns here. The filter box, adapter and click handler are wired only
			// after the list arrives.
			m_items = await GetItems();
            
            _filterEdit = FindViewById<EditText>(Resource.Id.filterText);
			// The adapter is looked up when the text changes, so it must already be set below.
			_filterEdit.TextChanged += (a, c) => (_listview.Adapter as CustomerSearchAdapter).Filter.InvokeFilter(_filterEdit.Text);
			
            _listview = FindViewById<ListView>(Resource.Id.SiteSearchList);
			_listview.Adapter = new CustomerSearchAdapter(this, m_items);
			_listview.ItemClick += (object sender, AdapterView.ItemClickEventArgs args) =>
			{
				// The selected customer's Number becomes the customer code.
				string customerCode = (_listview.Adapter as CustomerSearchAdapter).GetItemAtPosition(args.Position).Number;
				UserInfo_Droid.Instance.CUSTOMER_CODE = customerCode;
                UserInfo_Droid.Instance.DataRefreshRequired = true;
				// Setup must be finished in MySites before MyAssets is shown.
				if (!UserInfo_Droid.Instance.Preferences.CompletedSetup)
				{			
					Intent intent = new Intent(this, typeof(MySites));
					StartActivity(intent);
					return;
				}
				else
				{
					Intent intent = new Intent(this, typeof(MyAssets));
					StartActivity(intent);
				}
			};

            //Setup back button
            NavigationHelper v_navigation = new NavigationHelper(this, null);
            v_navigation.SetUpBackButton(typeof(WelcomeActivity), this.GetString(Resource.String.nav_back_text), this.GetString(Resource.String.pick_customer_heading));
        }

		/// <summary>
		/// Shows a full-screen spinner while the customer list loads, and hides it once the list is
		/// back.
		/// </summary>
		private async System.Threading.Tasks.Task<List<CustomerId>> GetItems()
		{
			WaitingHelper waitingHelper = new WaitingHelper(this);
            AddContentView(waitingHelper.SpinnerView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			waitingHelper.StartAnimation();

			var repos = new CustomerDataRepository();
			var items = await repos.GetAll(UserInfo_Droid.Instance.AUTH_TOKEN);

			waitingHelper.StopAnimation();
			waitingHelper.SpinnerView.Visibility = ViewStates.Gone;

			return items;
		}
	}

	public class CustomerSearchItem
	{
		public string Text { get; set; }
		public string Number { get; set; }
		public int CustomerId { get; set; }

		public CustomerSearchItem( string text, string number, int customerId)
		{
			Text = text;
			Number = number;
			CustomerId = customerId;
		}
	}
}
