/*
 * Spinner adapter that shows each industry's name, count and filter icon, in the closed spinner
 * and in its dropdown. The icon's drawable is found by reflection from a name built from the
 * translated industry value. Each view handed out is recorded so Dispose can release them
 * together.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class SpinnerAdapter_Industry : BaseAdapter, Android.Widget.ISpinnerAdapter
	{
		#region data fields
		private readonly Activity _context;
		private readonly List<SpinnerListItem> _collectionViewModel;
		/// <summary>
		/// Each view returned by GetCustomView is kept once, so ClearViews disposes it once.
		/// </summary>
		private readonly IList<View> _views = new List<View>();
		#endregion

		public SpinnerAdapter_Industry(Android.App.Activity context, List<SpinnerListItem> data)
		{
			_context = context;
			_collectionViewModel = data;
		}


		public SpinnerListItem GetItemAtPosition(int position)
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
				if (_collectionViewModel != null)
					return _collectionViewModel.Count;
				return 0;
			}
		}

		public override View GetDropDownView(int position, View convertView, ViewGroup parent)
		{
			return GetCustomView(position, convertView, parent, true);
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return GetCustomView(position, convertView, parent, false);
		}

		View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
		{
			// The dropdown flag isn't read, so both modes share one layout.
			var viewModel = _collectionViewModel[position];
			var inflater = LayoutInflater.From(_context);
			var view = convertView ?? inflater.Inflate(Resource.Layout.SpinnerItemText_Industry, parent, false);
			// Underscores become spaces for display, so Oil_Gas shows as Oil Gas.
			view.FindViewById<TextView>(Resource.Id.spinner_industry_text).Text = viewModel.Text.Replace("_", " ");
			view.FindViewById<TextView>(Resource.Id.spinner_industry_count).Text = viewModel.Count.ToString(); 

			var image = view.FindViewById<ImageView>(Resource.Id.spinner_industry_image);
			// The helper's language code is the first two characters of the locale string.
			var helper = new CaseStudyEnumHelper(_context.Resources.Configuration.Locale.ToString().Substring(0,2));
			var industryName = helper.TranslateEnumStackFromValue(viewModel.Text);
			// The all-industries entry shows no icon, because resource id 0 clears the image.
			if(industryName == CaseStudy.IndustryType.All_Industries.ToString())
			{
				image.SetImageResource(0);
			}
			else
			{
				// The drawable name drops Power, And and underscores, case-sensitively, so a value
				// such as Water_And_Power becomes Study_Filter_Water.
				string resourceName = "Study_Filter_" + industryName.Replace("Power", "").Replace("And", "").Replace("_", "");
				// Reflection reads the generated integer constant of that name from
				// Resource.Drawable.
				int resourceId = (int)typeof(Resource.Drawable).GetField(resourceName).GetValue(null);
				image.SetImageResource(resourceId);
			}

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
			ClearViews();
			base.Dispose(disposing);
		}
	}
}
