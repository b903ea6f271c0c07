/*
 * Fills grid or list cells from ListViewMenuItem entries, setting only the text, and gives entries
 * without a background image an alternating grey background. GetItem and GetItemId return null and
 * 0, so callers read items from the list they passed in.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
	public class FragmentGridAdapter : BaseAdapter
	{
		private int _resourceIdToLoad;
		private List<ListViewMenuItem> _listItems;

		public FragmentGridAdapter(Activity activity, List<ListViewMenuItem> listItems, int resourceIdToLoad)
		{
			_listItems = listItems;
			_resourceIdToLoad = resourceIdToLoad;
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
				textView.Text = _listItems[position].Text;

			// BackgroundImage -1 means none: the row starts Grey and even positions switch to
			// GreyLight, so position 0 is GreyLight and position 1 is Grey.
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
