/*
 * Feeds a spinner with SalesMetric.VariableEnum values and shows each one's Name in the
 * SpinnerMetric layout. The closed spinner and its dropdown rows are built by the same method.
 * Every view handed out is tracked and disposed along with the adapter.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using SalesMetric = BELRANIX.Sales.Model.SalesMetric;
using Java.Lang;

namespace Fenvovex.ROC.Mobile.Droid
{
    public class SpinnerAdapter : BaseAdapter, ISpinnerAdapter
    {
		readonly Android.App.Activity _context;
		/// <summary>
		/// Holds the spinner entries in display order; GetItemAtPosition indexes into it directly.
		/// </summary>
		readonly List <SalesMetric.VariableEnum> _collectionViewModel; 
		/// <summary>
		/// Each distinct view returned is recorded so ClearViews can dispose them.
		/// </summary>
		readonly IList<View> _views = new List <View>();

		public SpinnerAdapter(Android.App.Activity context, List <SalesMetric.VariableEnum> data)
		{
			_context = context;
			_collectionViewModel = data;
		}

		public SalesMetric.VariableEnum GetItemAtPosition(int position)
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
				// Reports zero entries when no list was supplied.
				return _collectionViewModel != null ? _collectionViewModel.Count : 0;
			}
		}

		public override View GetDropDownView(int position, View convertView, ViewGroup parent)
		{
			// The dropdown rows and the selected view share one builder, so they look the same.
			return GetCustomView(position, convertView, parent, true);
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			return GetCustomView(position, convertView, parent, false);
		}

		private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
		{
			var item = _collectionViewModel[position];
			var inflater = LayoutInflater.From (_context);
			// A recycled view is reused as is; otherwise a new one is inflated without attaching
			// it to the parent.
			var view = convertView ?? inflater.Inflate (Resource.Layout.SpinnerMetric, parent, false);

			var title = view.FindViewById<TextView> (Resource.Id.variableType);
			title.Text = item.Name;

			// Recycled views are already recorded, so each view is added only once.
			if (!_views.Contains (view))
				_views.Add (view);

			return view;
		}

		void ClearViews()
		{
			// Disposes every view the adapter created, then empties the list so that a second call
			// does nothing.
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
}
