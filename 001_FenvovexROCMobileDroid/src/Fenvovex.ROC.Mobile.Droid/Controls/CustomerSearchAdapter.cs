using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System;
using Java.Lang;

namespace Fenvovex.ROC.Mobile.Droid
{
    /// <summary>
    /// Binds CustomerId rows to list items. The filter is built once, in the constructor, and is
    /// handed this adapter.
    /// </summary>
    public class CustomerSearchAdapter : BaseAdapter, IFilterable
    {
        readonly Activity _context;
        List<CustomerId> _collectionViewModel;
        private readonly IList<View> _views = new List<View>();

        public Filter Filter { get; }
        public List<CustomerId> CollectionViewModel
        {
            get { return _collectionViewModel; }
            set { this._collectionViewModel = value; }
        }
        
        public CustomerSearchAdapter(Activity context, List<CustomerId> data)
        {
            this._context = context;
            _collectionViewModel = data;
            Filter = new CustomerSearchFilter(this);
        }

        public CustomerId GetItemAtPosition(int position)
        {
            return _collectionViewModel[position];
        }

		/// <summary>
		/// Rows are read through GetItemAtPosition. This override always yields null.
		/// </summary>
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
				// A null list counts as empty, so the list shows no rows rather than throwing.
				if (_collectionViewModel != null)
				{
					return _collectionViewModel.Count;
				}

				return 0;
			}
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, false);
        }

        // Here is where we actually put the data into the list item 
        private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
        {
			CustomerId item = _collectionViewModel[position];
            LayoutInflater inflater = LayoutInflater.From(_context);
            // A recycled view is reused as is. Only a missing one is inflated from the template.
            View view = (convertView ?? inflater.Inflate(Resource.Layout.CustomerSearchListTemplate, parent, false));
			view.FindViewById<TextView>(Resource.Id.search_item).Text = item.Name;
			view.FindViewById<TextView>(Resource.Id.hidden_text).Text = item.Number;

            // Each view is tracked once, so ClearViews disposes it only once.
            if (!_views.Contains(view))
            {
                _views.Add(view);
            }

            return view;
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
        /// Tracked row views are disposed before the adapter itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ClearViews();
            base.Dispose(disposing);
        }
	}
}
