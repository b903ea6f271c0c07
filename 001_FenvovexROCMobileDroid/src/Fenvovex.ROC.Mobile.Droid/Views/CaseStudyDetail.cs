/*
 * Shows one case study picked by the title in the "CaseStudy" intent extra: OnCreate loads the
 * repository for the device's two-letter language, finds the matching study and fills its text,
 * banner image, video, carousel and a related-study panel. Drawable resources are looked up by
 * name through reflection on Resource.Drawable, so image names in the data must match the
 * generated field names. The related-study panel opens another instance of this activity, and the
 * contact button hands the title to the Enquiry activity. OnStop releases the repository and
 * navigation helper, and OnCreate creates them.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Fenvovex.ROC.Mobile.Droid
{
    [Activity(NoHistory = false, Theme = "@style/Theme.Welcome")]
    public class CaseStudyDetail : AppBaseActivity
    {
        CaseStudyRepository _csRepo;
        NavigationHelper _navHelper;
        /// <summary>
        /// Holds the title from the intent extra; it stays null when the extra is absent and is
        /// then passed as null to the navigation helper and the enquiry intent.
        /// </summary>
        string _caseStudyTitle;
        /// <summary>
        /// Drops the repository and disposes the navigation helper; only OnCreate creates them
        /// again.
        /// </summary>
        protected override void OnStop()
        {
            _csRepo = null;
            if (_navHelper != null)
            {
                _navHelper.Dispose();
            }
            _navHelper = null;
            base.OnStop();
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.CaseStudyDetail);
            // Without a title the content views keep their layout defaults, but the contact button
            // and navigation below are still wired up.
            if (string.IsNullOrEmpty(Intent.GetStringExtra("CaseStudy")) == false)
            {
                // Takes the first two characters of the locale string, so "en_GB" gives "en"; a
                // locale string shorter than two characters would throw here.
                string lang = Resources.Configuration.Locale.ToString().Substring(0, 2);
                _csRepo = new CaseStudyRepository(lang);
                _caseStudyTitle = Intent.GetStringExtra("CaseStudy");
                // Single throws unless exactly one study has this title, so titles must be unique
                // within the repository for the language.
                CaseStudy _selected = _csRepo.GetCaseStudies().Single(f => f.Title == _caseStudyTitle);
                FindViewById<TextView>(Resource.Id.situation_TextView).Text = _selected.Situation;
                FindViewById<TextView>(Resource.Id.solution_TextView).Text = _selected.Solution;
                RelativeLayout _row = FindViewById<RelativeLayout>(Resource.Id.image_relative_Layout);
                // An ImageName of "CaseStudy_Retail" becomes "Retail_Wide"; GetField returns null
                // when no drawable has that name, and the GetValue call then throws.
                string _img_name = _selected.ImageName.Replace("CaseStudy_", "") + "_Wide";
                int resID = (int)typeof(Resource.Drawable).GetField(_img_name).GetValue(null);
                _row.SetBackgroundResource(resID);
                FindViewById<TextView>(Resource.Id.industry_TextView).Text = new CaseStudyEnumHelper(lang).TranslateEnumStack(_selected.Industry.ToString());
                FindViewById<TextView>(Resource.Id.title_TextView).Text = _selected.Title;
                FindViewById<TextView>(Resource.Id.reasonchosen_TextView).Text = _selected.ReasonChosen;
                SetupVideo(_selected.YouTubeID);
                SetupCarouselImages(_selected.CarouselImages);
                // Candidates share this study's industry and exclude it by title; the first in
                // repository order becomes the related study, and a null study hides that panel.
                var otherStudies = _csRepo.GetCaseStudies().Where(f => f.Industry == _selected.Industry && f.Title != _selected.Title).ToList();
                CaseStudy relatedStudy = null;
                if (otherStudies != null && otherStudies.Count > 0)
                {
                    relatedStudy = otherStudies[0];
                }
                otherStudies = null;
                SetupRelatedStudy(relatedStudy);
            }
            // Finish runs before Enquiry starts, so this detail screen is not left on the back
            // stack; CallingType carries this class's full type name.
            FindViewById<Button>(Resource.Id.case_study_get_in_touch).Click += (a, c) =>
            {
                Intent _enquiry = new Intent(this, typeof(Enquiry));
                _enquiry.PutExtra("FromCaseStudy", "1");
                _enquiry.PutExtra("CaseStudy", _caseStudyTitle);
                _enquiry.PutExtra("CallingType", this.GetType().ToString());
                this.Finish();
                this.StartActivity(_enquiry);
            };

            _navHelper = new NavigationHelper(this, _caseStudyTitle);
            // Logged-in users get a fixed "Back"/"Discover" back button plus the member navigation
            // bar, and others get a localized label; both lead back to CaseStudyList.
            if (!UserInfo<UserInfo_Droid>.Instance.Preferences.isLoggedInRoute)
            {
                _navHelper.SetUpBackButton(typeof(CaseStudyList), GetString(Resource.String.how_we_can_help), "");
            }
            else
            {
                _navHelper.SetUpBackButton(typeof(CaseStudyList), "Back", "Discover");

                _navHelper.SetupLoggedInNav(FindViewById<LinearLayout>(Resource.Id.preview_discover_action_bar_container_tablet_landscape), MemberNavState.Discover);
            }
        }
        /// <summary>
        /// Rebuilds the carousel from drawable names, adding one ImageView for each name that
        /// resolves. Null or empty names are skipped, and a failed lookup is swallowed so that
        /// image is left out. The carousel row is hidden when nothing was added.
        /// </summary>
        private void SetupCarouselImages(System.Collections.Generic.List<string> carouselImages)
        {
            LinearLayout _carousel = FindViewById<LinearLayout>(Resource.Id.carousel_linear_Layout);
            TableRow _carouselTable = FindViewById<TableRow>(Resource.Id.carousel_layout);
            bool _hasCarouselImage = false;
            _carousel.RemoveAllViews();
            if (carouselImages != null)
            {
                foreach (string imgString in carouselImages)
                {
                    if (string.IsNullOrEmpty(imgString) == false)
                    {
                        try
                        {
                            int resImgID = (int)typeof(Resource.Drawable).GetField(imgString).GetValue(null);
                            ImageView img = new ImageView(_carousel.Context);
                            img.SetImageResource(resImgID);
                            _carousel.AddView(img);
                            _hasCarouselImage = true;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            _carouselTable.Visibility = _hasCarouselImage ? ViewStates.Visible : ViewStates.Gone;
        }
        /// <summary>
        /// Fills the related-study panel from the given study, or hides both wrapper views when it
        /// is null.
        /// </summary>
        private void SetupRelatedStudy(CaseStudy theStudy)
        {
            RelativeLayout relWrapper = FindViewById<RelativeLayout>(Resource.Id.pastperformance_important_row);
            TableRow tableWrapper = FindViewById<TableRow>(Resource.Id.pastperformance_important_related_layout);
            TextView _idIndustry = FindViewById<TextView>(Resource.Id.pastperformance_important_other_industry);
            TextView _idDescription = FindViewById<TextView>(Resource.Id.pastperformance_important_other_description);
            TextView _idTitle = FindViewById<TextView>(Resource.Id.pastperformance_important_other_title);
            if (theStudy != null)
            {
                relWrapper.Visibility = tableWrapper.Visibility = ViewStates.Visible;
                string _img_name = theStudy.ImageName.Replace("CaseStudy_", "") + "_Wide";
                int resID = (int)typeof(Resource.Drawable).GetField(_img_name).GetValue(null);
                relWrapper.SetBackgroundResource(resID);
                _idIndustry.Text = new CaseStudyEnumHelper(Resources.Configuration.Locale.ToString().Substring(0, 2)).TranslateEnumStack(theStudy.Industry.ToString());
                // A situation longer than 200 characters is cut to 200 and given four dots, so a
                // 250-character text shows its first 200 characters followed by "....".
                _idDescription.Text = theStudy.Situation.Length > 200 ? theStudy.Situation.Substring(0, 200) + "...." : theStudy.Situation;
                _idTitle.Text = theStudy.Title;
                // The banner and the text row both open a new detail screen for the related study.
                relWrapper.Click += (a, c) =>
                {
                    Intent _detail = new Intent(this, typeof(CaseStudyDetail));
                    _detail.PutExtra("CaseStudy", theStudy.Title);
                    this.StartActivity(_detail);
                };
                tableWrapper.Click += (a, c) =>
                {
                    Intent _detail = new Intent(this, typeof(CaseStudyDetail));
                    _detail.PutExtra("CaseStudy", theStudy.Title);
                    this.StartActivity(_detail);
                };
            }
            else
            {
                relWrapper.Visibility = tableWrapper.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// Embeds the video by its ID in an iframe inside the WebView. With no ID the view is made
        /// invisible, which keeps its layout space.
        /// </summary>
        void SetupVideo(string youTubeID)
        {
            var _webview = FindViewById<WebView>(Resource.Id.castStudyWebView);
            if (!string.IsNullOrEmpty(youTubeID))
            {
                _webview.SetBackgroundColor(ColorHelpers.GreyDark);
                var displayMetrics = this.Resources.DisplayMetrics;
                // The iframe width is twice the converted screen width, while the height uses the
                // converted screen height without doubling.
                int _width = LayoutHelper.ConvertPixelsToDp(displayMetrics.WidthPixels, displayMetrics.Density) * 2;
                int _height = LayoutHelper.ConvertPixelsToDp(displayMetrics.HeightPixels, displayMetrics.Density);
                string _videoHtml = string.Format(@"<html><body style='background:black;width:100%;height:100%;margin:0;padding:0;'><iframe style='background-color:black;padding:0;margin:0;' width=""{0}"" height=""{1}"" src=""https://www.youtube.com/embed/{2}?&controls=1&playsinline=1&modestbranding=1&rel=0&showinfo=0&autohide=1&html5=0&autoplay=1"" frameborder=""0"" allowfullscreen ></iframe></body></html>", _width, _height, youTubeID);
                var _settings = _webview.Settings;
                // JavaScript and DOM storage are turned on for the embedded player page, while
                // script-opened windows stay disabled.
                _settings.JavaScriptEnabled = true;
                _settings.UseWideViewPort = true;
                _settings.LoadWithOverviewMode = true;
                _settings.JavaScriptCanOpenWindowsAutomatically = false;
                _settings.DomStorageEnabled = true;
                _settings.BuiltInZoomControls = false;
                _webview.SetWebChromeClient(new WebChromeClient());
                _settings.AllowFileAccess = true;
                // The HTML is loaded from a string with no base URL, so the player is fetched only
                // through the iframe's absolute src.
                _webview.LoadDataWithBaseURL(null, _videoHtml, "text/html", "UTF-8", null);
            }
            else
            {
                _webview.Visibility = ViewStates.Invisible;
            }
        }
    }
}
