/*
 * Lists the case studies for the device language and lets the user filter them by industry with a
 * spinner. OnCreate awaits GetItems, which builds the list rows and also fills _filterItems, so it
 * must run before SetupSpinner binds the spinner to that list. _shownStudies and the adapter's
 * rows both come from GetCaseStudies in the same order, so a tapped row position maps to a study
 * title that is sent to CaseStudyDetail. OnStop disposes the adapter, and OnResume rebuilds it
 * from the rows whose text matches a shown study's title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
    public class CaseStudyList : AppBaseActivity
    {
        /// <summary>
        /// One row per case study in repository order, built once by GetItems; filters select from
        /// it rather than building new rows.
        /// </summary>
        List<ListViewMenuItem> m_items;
        /// <summary>
        /// Spinner entries with their display text and study counts, filled by GetItems.
        /// </summary>
        List<SpinnerListItem> _filterItems = new List<SpinnerListItem>();
        /// <summary>
        /// Studies matching the current filter, in the same order as the rows given to the adapter,
        /// so it is indexed by the clicked row position.
        /// </summary>
        List<CaseStudy> _shownStudies;
        Spinner _filterSpinner;
        ListView _listview;
        CaseStudyRepository _csRepo;
        CaseStudyEnumHelper _csHelper;
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var lang = Resources.Configuration.Locale.ToString().Substring(0, 2);
            _csRepo = new CaseStudyRepository(lang);
            _csHelper = new CaseStudyEnumHelper(lang);
            var navHelper = new NavigationHelper(this);
            SetContentView(Resource.Layout.CaseStudyList);

            _filterSpinner = FindViewById<Spinner>(Resource.Id.spinner_menu);
            // Menu Load
            m_items = await GetItems();
            _shownStudies = _csRepo.GetCaseStudies().ToList();
            // Load Spinner

            SetupSpinner();

            _listview = FindViewById<ListView>(Resource.Id.list);
            _listview.Adapter = new GridAdapter(this, m_items, Resource.Layout.CaseStudyListTemplate);

            // Position indexes _shownStudies, which must be replaced whenever the adapter's rows
            // change.
            _listview.ItemClick += (sender, args) =>
            {
                var studyTitle = _shownStudies[args.Position].Title;
                var detailIntent = new Intent(this, typeof(CaseStudyDetail));
                detailIntent.PutExtra("CaseStudy", studyTitle);
                this.StartActivity(detailIntent);
            };

            if (!UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
            {
                navHelper.SetUpBackButton(typeof(Discover), GetString(Resource.String.nav_casestudy_text), GetString(Resource.String.how_we_can_help));
            }
            else
            {
                navHelper.SetUpBackButton(typeof(Discover), "Back", "Discover");
                var actionbar1 = FindViewById<LinearLayout>(Resource.Id.preview_discover_action_bar_container_tablet_landscape);
                navHelper.SetupLoggedInNav(actionbar1, MemberNavState.Discover);
            }
        }
        /// <summary>
        /// Disposes the adapter and clears it, so OnResume can tell that a new one is needed.
        /// </summary>
        protected override void OnStop()
        {
            if (_listview != null && _listview.Adapter != null)
            {
                _listview.Adapter.Dispose();
                _listview.Adapter = null;
            }
            base.OnStop();
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Rebuilds only the rows whose Text equals the title of a study in _shownStudies, so
            // the current filter survives a stop and resume.
            if (_listview != null && _listview.Adapter == null)
                _listview.Adapter = new GridAdapter(this, m_items.Where(f => _shownStudies.Any(s => s.Title == f.Text)).ToList(), Resource.Layout.CaseStudyListTemplate);
        }
        private void SetupSpinner()
        {
            _filterSpinner.ItemSelected += UpdateToSelectedSpinner;
            _filterSpinner.Adapter = new SpinnerAdapter_Industry(this, _filterItems);
        }
        /// <summary>
        /// Maps the chosen spinner text back to its industry enum name. All_Industries restores
        /// every row and study, and any other value keeps only the rows and studies of that
        /// industry.
        /// </summary>
        private void UpdateToSelectedSpinner(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var adapter = (sender as Spinner).Adapter as SpinnerAdapter_Industry;
            var selectedItem = adapter.GetItemAtPosition(e.Position);
            string convertedEnumString = _csHelper.TranslateEnumStackFromValue(selectedItem.Text);
            if (convertedEnumString == CaseStudy.IndustryType.All_Industries.ToString())
            {
                _shownStudies = _csRepo.GetCaseStudies().ToList();
                _listview.Adapter = new GridAdapter(this, m_items, Resource.Layout.CaseStudyListTemplate);
                return;
            }
            List<ListViewMenuItem> _tmpData = m_items.Where(f => f.SecondaryText == convertedEnumString).ToList();
            _shownStudies = _csRepo.GetCaseStudies().Where(f => f.Industry.ToString() == convertedEnumString).ToList();
            if (_listview != null && _listview.Adapter != null)
            {
                _listview.Adapter.Dispose();
                _listview.Adapter = null;
            }
            _listview.Adapter = new GridAdapter(this, _tmpData, Resource.Layout.CaseStudyListTemplate);
        }
        private async Task<List<ListViewMenuItem>> GetItems()
        {
            List<ListViewMenuItem> items = new List<ListViewMenuItem>();

            //Add Items
            List<string> studyIndustries = new List<string>();
            foreach (var c in _csRepo.GetCaseStudies())
            {
                // An ImageName such as "CaseStudy_Energy" resolves to the drawable field
                // "Energy_Wide"; a missing field makes GetValue throw.
                var _img_name = c.ImageName.Replace("CaseStudy_", "") + "_Wide";
                int resID = (int)(typeof(Resource.Drawable).GetField(_img_name).GetValue(null));
                items.Add(new ListViewMenuItem(c.Title, Resource.Drawable.generic_rightchevron, resID, c.Industry.ToString(), c.Title));
                studyIndustries.Add(c.Industry.ToString());
            }
            // Spinner entries follow the enum's declared order. All_Industries is added with the
            // total count, and other industries only when at least one study has them: studies in
            // Retail, Retail and Energy give All 3, Retail 2 and Energy 1.
            string[] industries = Enum.GetNames(typeof(CaseStudy.IndustryType));
            foreach (string enumItem in industries)
            {
                if (enumItem == CaseStudy.IndustryType.All_Industries.ToString())
                    _filterItems.Add(new SpinnerListItem { Text = _csHelper.TranslateEnumStack(enumItem), Count = studyIndustries.Count });
                else if (studyIndustries.Where(f => f == enumItem).Count() > 0)
                    _filterItems.Add(new SpinnerListItem { Text = _csHelper.TranslateEnumStack(enumItem), Count = studyIndustries.Where(f => f == enumItem).Count() });
            }
            studyIndustries = null;
            return items;
        }
    }
}
