/*
 * Supplies one row per site contact to a list view, showing each contact's name and role with HTML
 * stripped and long text shortened.
 */
using Android.App;
using Android.Widget;
using Android.Views;
using Fenvovex.ROC.Mobile.ProxyClasses;
using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile.Droid
{
    public class SiteContactsAdapter : BaseAdapter
    {
        private List<SiteContact> _listItems;

        public SiteContactsAdapter(Activity context, List<SiteContact> listItems)
        {
            _listItems = listItems;
        }

        /// <summary>
        /// The site detail screen gets the tapped contact through this, since GetItem returns null.
        /// </summary>
        public SiteContact GetItemAtPosition(int position)
        {
            return _listItems[position];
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
            // Every row reports id 0, so row ids can't tell contacts apart.
            return 0;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SiteContact item = _listItems[position];
            // Reuses a recycled row when the list offers one and inflates the template only
            // otherwise.
            View view = convertView ?? LayoutInflater.From(parent.Context).Inflate(Resource.Layout.SiteContactItemTemplate, parent, false);

            //14/11/2016 - Truncate contacts
            int contactLength = Constants.SITE_DETAILS_CONTACT_LENGTH;
            // Text shorter than the limit shows whole; text at or over it is cut to the first
            // limit characters plus "...", so text exactly at the limit also gains the dots.
            view.FindViewById<TextView>(Resource.Id.contactName).Text = StringHelpers.StripHtml(item.Name).Length < contactLength ? StringHelpers.StripHtml(item.Name) : StringHelpers.StripHtml(item.Name).Substring(0, contactLength) + "...";
            view.FindViewById<TextView>(Resource.Id.contactRole).Text = StringHelpers.StripHtml(item.Role).Length < contactLength ? StringHelpers.StripHtml(item.Role) : StringHelpers.StripHtml(item.Role).Substring(0, contactLength) + "...";
            return view;

        }
    }
}
