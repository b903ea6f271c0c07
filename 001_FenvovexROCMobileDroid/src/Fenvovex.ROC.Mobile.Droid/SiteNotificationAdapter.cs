/*
 * Lists sites with a switch each for subscribing to that site's notifications. Initial switch
 * states come from the IDs in the user's IndividualSiteNotifications preference, copied when the
 * adapter is built. Each change is written both to Site.SubscribeForNotifications and to a
 * per-position cache, so a rebuilt row shows the last choice. Every call inflates a fresh row and
 * does not reuse convertView.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using Java.Lang;
using Exception = System.Exception;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class SiteNotificationAdapter : BaseAdapter
	{
		readonly Android.App.Activity _context;
		readonly List<Site> _collectionViewModel;
		List<string> _assignments;

		public List<Site> CollectionViewModel
		{
			get { return _collectionViewModel; }
		}

		/// <summary>
		/// Maps a row position to its last known switch state, and survives rows being rebuilt
		/// while scrolling.
		/// </summary>
		private Dictionary<int, bool> _selectedValues = new Dictionary<int, bool>();
		UserInfo_Droid _theUser = UserInfo_Droid.Instance;

		public SiteNotificationAdapter(Android.App.Activity context, List<Site> data)
		{
			_context = context;
			_collectionViewModel = data;
			_assignments = new List<string>(_theUser.Preferences.IndividualSiteNotifications);
		}
        
		public Site GetItemAtPosition(int position)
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

		public override int Count
		{
			get
			{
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
			// Because the row is always new, the handler below is attached exactly once to each
			// switch.
			var view = LayoutInflater.From(_context).Inflate(Resource.Layout.SiteNotificationAdapterLayout, parent, false);
			var title = view.FindViewById<TextView>(Resource.Id.siteItemName);
			var switcher = view.FindViewById<Switch>(Resource.Id.siteSwitch);
			title.Text = item.Name;

			// The handler is attached before Checked is set further down, so setting a true value
			// also copies it into item.SubscribeForNotifications.
			switcher.CheckedChange += delegate
			{
				item.SubscribeForNotifications = switcher.Checked;
				_selectedValues[position] = switcher.Checked;
			};

			view.SetBackgroundColor(ColorHelpers.White);

			if (!_selectedValues.ContainsKey(position))
			{
				var isChecked = _assignments.Contains(item.ID.ToString());
				// The cache entry must be added before Checked is set. Otherwise the handler would
				// create the key first, and Add would throw on the duplicate.
				_selectedValues.Add(position, isChecked);
				switcher.Checked = isChecked;
			}
			else
			{
				// A cached state is applied to the site and to the switch again, so the rebuilt
				// row matches the earlier choice.
				item.SubscribeForNotifications = _selectedValues[position];
				switcher.Checked = _selectedValues[position];
			}

			return view;
		}

		void ClearViews()
		{
			_selectedValues.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			ClearViews();
			base.Dispose(disposing);
		}
	}
}
