/*
 * Holds the app's fixed colours and an adapter that fills grid cells from ListViewMenuItem
 * entries. Each cell gets its text, a secondary text translated by CaseStudyEnumHelper for the
 * device language, and an image. Entries with a background image get white text over that
 * drawable, and the rest get alternating grey rows.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Support.V4.Content;

namespace Fenvovex.ROC.Mobile.Droid
{
	/// <summary>
	/// Each getter returns a new Color built from fixed RGB values.
	/// </summary>
	public static class ColorHelpers
	{
		public static Color White { get { return Color.White; } }

		public static Color Orange { get { return Color.Rgb(246, 111, 7); } }

		public static Color OrangeDark { get { return Color.Rgb(239, 99, 38); } }

		public static Color GreyLight { get { return Color.Rgb(239, 239, 239); } }

		public static Color Grey { get { return Color.Rgb(235, 235, 235); } }

		public static Color GreyMedium { get { return Color.Rgb(219, 219, 219); } }

		public static Color GreyDark { get { return Color.Rgb(70, 70, 70); } }

		public static Color GreyDark2 { get { return Color.Rgb(85, 85, 85); } }

		public static Color GreenSuccess { get { return Color.Rgb(50, 173, 50); } }

		public static Color RedError { get { return Color.Rgb(255, 0, 51); } }
	}

	public class GridAdapter : BaseAdapter
	{
		private int _resourceIdToLoad;
		private List<ListViewMenuItem> _listItems;
		private CaseStudyEnumHelper _csHelper;

		public GridAdapter(Context context, List<ListViewMenuItem> listItems, int resourceIdToLoad)
		{
			_listItems = listItems;
			_resourceIdToLoad = resourceIdToLoad;
			// The helper's language code is the first two characters of the locale string, so a
			// locale of en_GB gives en.
			_csHelper = new CaseStudyEnumHelper(context.Resources.Configuration.Locale.ToString().Substring(0, 2));
		}

		public override int Count
		{
			get { return _listItems.Count; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int position)
		{
			return 0;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			View view;
			ListViewMenuItem item = _listItems[position];


			if(convertView == null) // if it's not recycled, initialize some attributes
			{
				view = LayoutInflater.From(parent.Context).Inflate(_resourceIdToLoad, parent, false);
			}
			else
			{
				view = convertView;
			}

			var textView = view.FindViewById<TextView>(Resource.Id.textview_list_view_menu_item_text);
			if(textView != null)
				textView.Text = item.Text;

			var secondaryTextView = view.FindViewById<TextView>(Resource.Id.textview_list_view_menu_item_secondary_text);
			if(secondaryTextView != null)
				secondaryTextView.Text = _csHelper.TranslateEnumStack(item.SecondaryText);

			var imageView = view.FindViewById<ImageView>(Resource.Id.imageview_list_view_menu_item);
			// Image is a drawable resource id, which ListViewMenuItem requires in its constructor.
			if(imageView != null)
				imageView.SetImageResource(item.Image);

			// A background drawable replaces the cell background, and both texts are set to white.
			if(item.BackgroundImage != -1)
			{
				textView.SetTextColor(ColorHelpers.White);
				secondaryTextView.SetTextColor(ColorHelpers.White);

				view.SetBackgroundResource(item.BackgroundImage);
			}

			// Without a background image the row is Grey, and even positions override that with
			// GreyLight: rows 0, 2 and 4 are GreyLight, and rows 1, 3 and 5 are Grey.
			if(_listItems[position].BackgroundImage == -1)
			{
				view.SetBackgroundColor(ColorHelpers.Grey);
				if(position % 2 == 0)
					view.SetBackgroundColor(ColorHelpers.GreyLight);
			}

			return view;
		}
	}
}
