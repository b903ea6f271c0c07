using Android.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Fenvovex.ROC.Mobile.ProxyClasses;
using Java.Lang;
using System.Collections.Generic;
using System.Linq;

namespace Fenvovex.ROC.Mobile.Droid
{
    /// <summary>
    /// Data template of site list row in My Preferences/Notify Sites
    /// </summary>
    public class SiteContactListAdapter : BaseAdapter
    {
        #region Global variables

        private readonly Activity _context;
        private readonly List<Site> _collectionViewModel;
        private Dictionary<int, bool> _selectedValues = new Dictionary<int, bool>();

        public List<Site> CollectionViewModel
        {
            get
            {
                return _collectionViewModel;
            }
        }

        //user info for my preferences
        private UserInfo_Droid _theUser = UserInfo<UserInfo_Droid>.Instance;
        List<string> _assignments;
        #endregion


        public SiteContactListAdapter(Activity context, List<Site> data)
        {
            _context = context;            
            _collectionViewModel = data;
            // A snapshot of the preferences taken at construction. Later preference changes are
            // not seen by this adapter.
            _assignments = new List<string>(_theUser.Preferences.IndividualSiteContacts);
        }

        //Required methods with default implementations
        public Site GetItemAtPosition(int position)
        {
            return _collectionViewModel[position];
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Always null. Callers use GetItemAtPosition for the Site.
            return null;
        }

        public override long GetItemId(int id)
        {
            return id;
        }

        /// <summary>
        /// Returns number of rows
        /// </summary>
        public override int Count
        {
            get
            {
                // A null list gives zero rows.
                return _collectionViewModel?.Count ?? 0;
            }
        }

        /// <summary>
        /// Returns an individual row view in the list
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="convertView">Recycled view</param>
        /// <param name="parent">Parent</param>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, false);
        }

        #region Private methods

        /// <summary>
        /// Returns an individual row view in the list
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="convertView">Recycled view</param>
        /// <param name="parent">Parent</param>
        private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
        {
            //Get the data item for this position
            var item = _collectionViewModel[position];

            //Inflate the sitesRow layout, data template
            var view = LayoutInflater.From(_context).Inflate(Resource.Layout.SiteContactRow, parent, false);

            // convertView is not reused. Every call inflates a new row, and its switch gets its
            // own handler.
            TextView theTitle = view.FindViewById<TextView>(Resource.Id.txtSiteName);
            Switch switcher = view.FindViewById<Switch>(Resource.Id.simpleSwitch);
            //set up display properties 
            theTitle.Text = item.Name;

            // The handler is attached before Checked is set below, so restoring the state also
            // runs it and writes the same value back into the item and the cache.
            switcher.CheckedChange += (sender, e) =>
            {
                item.SubscribeForNotifications = switcher.Checked;
                _selectedValues[position] = switcher.Checked;
            };

            //Set default color
            view.SetBackgroundColor(ColorHelpers.White);

            //Persist change when scrolling in the list (position is used for the key, so values remain)
            if (!_selectedValues.ContainsKey(position))
            {                
                // Site IDs are matched as strings against the saved contact list.
                bool isAssigned = _assignments.Contains(item.ID.ToString());
                // States are keyed by row position and filled lazily. Rows never shown keep their
                // SubscribeForNotifications unchanged.
                _selectedValues.Add(position, isAssigned);
                switcher.Checked = isAssigned;
            }
            else
            {
                // A cached state wins over the preferences, so toggles made earlier survive
                // scrolling.
                item.SubscribeForNotifications = _selectedValues[position];
                switcher.Checked = _selectedValues[position];
            }

            return view;
        }

        private void ClearViews()
        {
            _selectedValues.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // Cached switch states are dropped with the adapter.
            ClearViews();
            base.Dispose(disposing);
        }
        #endregion
    }


}
