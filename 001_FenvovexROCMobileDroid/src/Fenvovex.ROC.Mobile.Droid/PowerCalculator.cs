/*
 * Hosts three tabs above a ViewPager and keeps the two in step in both directions. The selected
 * tab position is saved in the instance state and restored when the activity is recreated. The
 * window is marked secure before any content is set.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.Design.Widget;
using Android.Graphics;
using Android.Content;
using Android.Webkit;
using Android.Views;
using Android.Widget;
using Android.Support.V4.View;

namespace Fenvovex.ROC.Mobile.Droid
{
	[Activity(Label = "PowerCalculator", Theme = "@style/AppTheme")]
	public class PowerCalculator : AppCompatActivity, TabLayout.IOnTabSelectedListener
	{
		TabLayout _tabLayout;
		ViewPager _viewPager;

        /// <summary>
        /// Same key for saving and restoring the tab position.
        /// </summary>
        private string _storageKeyName = "powertab_position";
        int _currentTabPosition = 0;

		protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutInt(_storageKeyName, _currentTabPosition);
            base.OnSaveInstanceState(outState);
        }

		protected override void OnCreate(Bundle savedInstanceState)
		{
            base.OnCreate(savedInstanceState);

			// The secure flag keeps this window out of screenshots and off non-secure displays.
			Window.SetFlags (WindowManagerFlags.Secure, WindowManagerFlags.Secure);
            SetContentView(Resource.Layout.PowerCalculators);
            // Restored before SetupTabs, which opens the pager and tab at this position.
            if (savedInstanceState != null) 
                _currentTabPosition = savedInstanceState.GetInt(_storageKeyName);
            _tabLayout = (TabLayout)FindViewById(Resource.Id.pc_view_tabs);

            SetupTabs();
			var navHelper = new NavigationHelper(this);
			if (UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
				navHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.navLayout), MemberNavState.Discover);
			navHelper.SetUpBackButton(typeof(Discover), GetString(Resource.String.discovermenu_powercalcs), GetString(Resource.String.maintitle_convert));
		}


		void SetupTabs()
		{
			_tabLayout.AddTab(_tabLayout.NewTab().SetText(GetString(Resource.String.power_calc_calculate_tab)));
			_tabLayout.AddTab(_tabLayout.NewTab().SetText(GetString(Resource.String.power_calc_convert_tab)));
			_tabLayout.AddTab(_tabLayout.NewTab().SetText(GetString(Resource.String.power_calc_size_tab)));

			_viewPager = (ViewPager)FindViewById(Resource.Id.pc_view_viewpager);
			// The pager is told the tab count, three here.
			Tab_Pager adapter = new Tab_Pager (SupportFragmentManager, _tabLayout.TabCount);

			_viewPager.Adapter = adapter;
			// Tab taps move the pager; pager swipes move the tab indicator.
			_tabLayout.SetOnTabSelectedListener (this);
			_viewPager.AddOnPageChangeListener (new TabLayout.TabLayoutOnPageChangeListener (_tabLayout));

			// Jumps without animation to the restored page, then selects its tab.
			_viewPager.SetCurrentItem (_currentTabPosition, false);
            _tabLayout.GetTabAt(_currentTabPosition).Select();
		}


		public void OnTabReselected(TabLayout.Tab tab)
		{

		}

		public void OnTabUnselected(TabLayout.Tab tab)
		{
			
		}

		public void OnTabSelected(TabLayout.Tab tab)
		{
            // Recorded so the next OnSaveInstanceState keeps this tab.
            _currentTabPosition = tab.Position;
			_viewPager.SetCurrentItem (tab.Position, true);
		}
	}
}
