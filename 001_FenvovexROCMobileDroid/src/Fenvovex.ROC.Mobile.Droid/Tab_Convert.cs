/*
 * Shows a fixed list of conversion types and opens the Convert activity for the one tapped.
 * OnCreateView inflates the layout and builds the item list. OnActivityCreated then binds that
 * list to the adapter, so the list must already exist when it runs. A tap passes the tapped item's
 * displayed title to the new activity as an extra.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
    public class Tab_Convert : Android.Support.V4.App.ListFragment
    {
        List<ListViewMenuItem> _items;
        Android.Views.View _theView;

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            _theView = inflater.Inflate(Resource.Layout.Tab_Convert, container, false);
            // The items are built here because the titles come from Context string resources, and
            // OnActivityCreated relies on them being ready.
            _items = GetItems();

            return _theView;
        }

        public override void OnActivityCreated(Android.OS.Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // The adapter renders each item with the ListViewFragmentTemplate layout.
            var adapter = new FragmentGridAdapter(Activity, _items, Resource.Layout.ListViewFragmentTemplate);
            ListAdapter = adapter;
        }

        public override void OnListItemClick(ListView l, View v, int position, long id)
        {
            var intent = new Intent(Activity, typeof(Convert));
            // The position indexes _items directly, so the adapter's order must match this list.
            // The extra carries the localized title, not the "1".."9" value, so Convert receives
            // text that depends on the device language.
            intent.PutExtra("ConvertTypeString", _items[position].Text);
            StartActivity(intent);
        }

        List<ListViewMenuItem> GetItems()
        {
            return new List<ListViewMenuItem>{
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_kva_p3), Resource.Drawable.arrow_icon, -1, "", "1"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_kva_p1), Resource.Drawable.arrow_icon, -1, "", "2"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_kw_kva_p3), Resource.Drawable.arrow_icon, -1, "", "3"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_kw_kva_p1), Resource.Drawable.arrow_icon, -1, "", "4"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_kva_kw_p1), Resource.Drawable.arrow_icon, -1, "", "5"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_kw_kva_p1_yr), Resource.Drawable.arrow_icon, -1, "", "6"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_kva_kw_p1_yr), Resource.Drawable.arrow_icon, -1, "", "7"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_hp_kw), Resource.Drawable.arrow_icon, -1, "", "8"),
                new ListViewMenuItem(Context.GetString(Resource.String.convert_title_hp_kva), Resource.Drawable.arrow_icon, -1, "", "9")
            };
        }
    }
}
