/*
 * Shows the signed-in user's assets in a list and narrows it as the user types, keeping rows whose
 * plant number contains the typed text, ignoring case. OnCreate awaits GetItems, which covers the
 * screen with a spinner while customer data is fetched and returns an empty list when no data
 * comes back. Only after that load are the list, the filter box and the buttons wired up.
 * AssetSearchAdapter draws each row and opens either the single-asset map or the asset detail
 * screen, passing the plant number stored in the row's Tag. The adapter keeps every row view it
 * hands out and disposes them when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Text;
using Android.Support.V4.View;

namespace Fenvovex.ROC.Mobile.Droid
{
	[Activity (NoHistory = false, Theme = "@style/Theme.Welcome")]		
	public class AssetSearch : AppBaseActivity
	{
		/// <summary>
		/// Full, unfiltered list loaded once; each filter pass builds a new list from it, so this
		/// list itself never shrinks.
		/// </summary>
		private List<Asset> m_items;
		private ListView _listview;
		private EditText _filterEdit;
		private TextView _cancel;

		protected async override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView(Resource.Layout.AssetSearch);

			// Everything below runs only after the load finishes, so the filter and buttons do
			// nothing until the data is in.
			m_items = await GetItems ();

			_filterEdit = FindViewById<EditText> (Resource.Id.machineFilter);
			_cancel = FindViewById<TextView> (Resource.Id.cancel);			

			//Text search
			_filterEdit.TextChanged += (object sender, Android.Text.TextChangedEventArgs e) => 
			{
				// Each text change swaps in a new adapter over the matches; IndexOf > -1 means the
				// text occurs anywhere, so "ab" matches "XAB12" and empty text matches every
				// asset. _listview is set further down in this same continuation, before any
				// typing can reach this handler.
				_listview.Adapter = new AssetSearchAdapter(this,  m_items.Where(f => f.PlantNumberNoAlias.IndexOf(_filterEdit.Text, StringComparison.OrdinalIgnoreCase) > -1).ToList());
			};

			_cancel.Click += delegate 
			{
				Finish();
			};
			//Map button
			Button map = FindViewById<Button> (Resource.Id.map);
			map.Click += delegate 
			{
				Android.Content.Intent intent = new Android.Content.Intent (this, typeof(MyAssetsMap));
				// ClearTop reuses a MyAssetsMap already in the back stack, closing the activities
				// above it instead of stacking another copy.
				intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
				StartActivity(intent);
			};
	
			 _listview = FindViewById<ListView>(Resource.Id.AssetSearchList);
			 // Starts with the unfiltered list.
			 _listview.Adapter = new AssetSearchAdapter(this, m_items);

			//Nav
			var navHelper = new NavigationHelper(this);
			navHelper.SetupLoggedInNav(FindViewById<LinearLayout> (Resource.Id.navView), MemberNavState.MyAssets);
		}

		/// <summary>
		/// Fetches with the current user's auth token and converts to assets in the user's
		/// temperature scale; the spinner is hidden afterwards but stays attached to the content
		/// view.
		/// </summary>
		async Task<List<Asset>> GetItems ()
		{
			var waitingHelper = new WaitingHelper (this);
			// MatchParent in both directions makes the overlay cover the whole layout set in
			// OnCreate.
			AddContentView(waitingHelper.SpinnerView, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
			waitingHelper.StartAnimation();
			
			var repository = new CustomerDataRepository();
			var customerData = await repository.GetData(UserInfo<UserInfo_Droid>.Instance.AUTH_TOKEN);
			var scale = StringHelpers.ComputeTempScale(UserInfo<UserInfo_Droid>.Instance.Preferences.MetricUnit);
			var assets = customerData != null ? customerData.Assets(scale) : new List<Asset>();	
			
			waitingHelper.StopAnimation();
			// Gone takes the overlay out of layout so it no longer covers the list.
			waitingHelper.SpinnerView.Visibility = ViewStates.Gone;			

			return assets;
		}
	}

	/// <summary>
	/// Row adapter over a fixed asset list; filtering is done by replacing the whole adapter, not
	/// by changing this one.
	/// </summary>
	public class AssetSearchAdapter : BaseAdapter
	{
		readonly Activity _context;
		readonly List<Asset> _collectionViewModel;
		readonly IList<View> _views = new List<View>();
		
		public AssetSearchAdapter (Activity context, List<Asset> data)
		{
			_context = context;
			_collectionViewModel = data;			
		}

		public Asset GetItemAtPosition (int position)
		{
			// Use this for the typed asset, because GetItem below always returns null.
			return _collectionViewModel [position];
		}
		
		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}
		
		public override long GetItemId (int id)
		{	
			// A row's position doubles as its id.
			return id; 
		}			
		
		public override int Count
		{
			get
			{
				// A null list shows zero rows instead of throwing.
				if(_collectionViewModel != null) {
					return _collectionViewModel.Count;
				}
				return 0;
			}
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			return GetCustomView (position, convertView, parent);
		}
		
		View GetCustomView (int position, View convertView, ViewGroup parent)
		{
			var assetItem = _collectionViewModel [position];
			var inflater = LayoutInflater.From (_context);	
			// Reuses a recycled row when given one; otherwise inflates with attachToRoot false so
			// the ListView attaches the row itself.
			var view = convertView ?? inflater.Inflate (Resource.Layout.AssetSearchListTemplate, parent, false);			
	
			view.FindViewById<TextView>(Resource.Id.PlantNumber).Text = assetItem.PlantNumberNoAlias;
			view.FindViewById<TextView>(Resource.Id.Status).Text = TranslationsHelper.ConvertRunStatus(_context, assetItem.RunStatus);
			// Click handlers read Tag when clicked, so a recycled row's original handlers open
			// whichever asset the row now shows.
			view.Tag = assetItem.PlantNumberNoAlias;
			
			// a recycled row keeps the handlers it was given when it was made
			if (convertView == null) view.FindViewById<ImageView>(Resource.Id.mapMarker).Click += delegate 
			{
				Android.Content.Intent intent = new Android.Content.Intent (_context, typeof(MyAssetsMap_Assets));
				intent.PutExtra ("ChosenAsset", view.Tag.ToString());
				_context.StartActivity (intent);
			};
			
			if (convertView == null) view.FindViewById<LinearLayout>(Resource.Id.innerLL).Click += delegate 
			{
				Android.Content.Intent intent = new Android.Content.Intent (_context, typeof(AssetDetail));
				intent.PutExtra("ChosenAsset", view.Tag.ToString());

				//From AssetSearch, return to AssetDetail on back/up navigation.
				intent.PutExtra ("FromAssetSearch", "1");
				_context.StartActivity(intent);
				
			};
			
			// Recycled rows come back through here, so the check keeps each view listed once.
			if (!_views.Contains (view))
				_views.Add (view);
			
			return view;
		}
		
		/// <summary>
		/// Disposes every row view this adapter has handed out, then forgets them.
		/// </summary>
		void ClearViews ()
		{
			foreach (var v in _views)
				v.Dispose ();
			_views.Clear ();
		}

		protected override void Dispose (bool disposing)
		{
			ClearViews ();
			base.Dispose (disposing);
		}
	}
}
