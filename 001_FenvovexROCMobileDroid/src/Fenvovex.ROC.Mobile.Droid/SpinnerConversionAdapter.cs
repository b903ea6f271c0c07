/*
 * Spinner adapter over a list of Conversion values that shows each value's To text, in the closed
 * spinner and in the dropdown. It also gives typed access through an indexer and
 * GetItemAtPosition, and disposes the views it has handed out when it is disposed.
 */
using System.Collections.Generic;
using BELRANIX.Sales.Model.SalesMetric;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class SpinnerConversionAdapter : BaseAdapter<Conversion>, Android.Widget.ISpinnerAdapter
	{
		#region data fields
		private readonly Android.App.Activity _context;
		private readonly List<Conversion> _collectionViewModel;
		/// <summary>
		/// Views returned by GetCustomView are each stored once, so ClearViews disposes each one
		/// once.
		/// </summary>
		private readonly IList<Android.Views.View> _views = new List<Android.Views.View>();
		#endregion

		public SpinnerConversionAdapter(Android.App.Activity context, List<Conversion> data)
		{
			_context = context;
			_collectionViewModel = data;
		}

		public Conversion GetItemAtPosition(int position)
		{
			return _collectionViewModel[position];
		}

		/* GetItem(int) the adapter of useless, but must be overwritten*/
		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		/* this is the ID of our item(s), simply return position */
		public override long GetItemId(int id)
		{
			return id;
		}

		public override int Count
		{
			get
			{
				// A null list counts as empty.
				if (_collectionViewModel != null)
					return _collectionViewModel.Count;
				return 0;
			}
		}

		public override Conversion this[int position]
		{
			get { return _collectionViewModel[position]; }
		}

		public override View GetDropDownView(int position, View convertView, ViewGroup parent)
		{
			return GetCustomView(position, convertView, parent, true);
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return GetCustomView(position, convertView, parent, false);
		}

		/// <summary>
		/// GetView and GetDropDownView both come here. The dropdown flag isn't read, so both use
		/// spinner_export.
		/// </summary>
		View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
		{
			var viewModel = _collectionViewModel[position];
			var inflater = LayoutInflater.From(_context);
			// A recycled convertView is reused and only its text is rewritten.
			var view = convertView ?? inflater.Inflate(Resource.Layout.spinner_export, parent, false);
			view.FindViewById<TextView>(Resource.Id.spinner_export_text).Text = viewModel.To;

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

		protected override void Dispose(bool disposing)
		{
			// Views are disposed before the base adapter's own Dispose runs.
			ClearViews();
			base.Dispose(disposing);
		}
	}
}
