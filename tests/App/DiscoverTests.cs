using System;
using System.IO;
using System.Linq;
using Fenvovex.ROC.Mobile;
using Xunit;

namespace ROC.Tests.App
{
	public class DiscoverTests : AppTest
	{
		public DiscoverTests(ServerFixture fixture) : base(fixture) { }

		/// <summary>
		/// Boots with the given locale and optional device location, then opens Discover from the
		/// welcome screen; the returned text is the Discover screen dump.
		/// </summary>
		string Discover(string locale = "en_US", double? latitude = null, double? longitude = null)
		{
			Boot(locale, latitude, longitude);
			return Do("tap button_welcome_discover");
		}

		[Fact]
		public void DiscoverListsSevenItemsAndBackReturnsToWelcome()
		{
			var screen = Discover();
			Assert.Contains("list_discover ListView 7 rows", screen);
			// The order here is the row order the other tests tap by index: 0 Locations, 1 Case
			// studies, 2 Power calculators, 3 Enquire now, 4 Write a review, 5 Feedback, 6
			// Privacy.
			foreach (var item in new[] { "Locations", "Case studies", "Power calculators", "Enquire now", "Write a review", "Feedback", "Privacy" })
				Assert.Contains("textview_list_view_menu_item_text TextView \"" + item + "\"", screen);
			Assert.Contains("== Feedback ==", Do("tap list_discover[5]"));
			// Back from Feedback must land on Discover again, so the next tap opens Power
			// calculators and its own back returns to Discover.
			Assert.Contains("== Discover ==", Do("back", "tap list_discover[2]", "back"));
			// The top bar's back button leaves Discover for the welcome screen, not just the last
			// sub-screen.
			Assert.Contains("== WelcomeActivity ==", Do("tap backButton"));
		}

		[Fact]
		public void CaseStudiesFilterByIndustryAndOpenTheirDetailTheRelatedStudyAndAnEnquiry()
		{
			Discover();
			var screen = Do("tap list_discover[1]");
			Assert.Contains("== CaseStudyList ==", screen);
			Assert.Contains("list ListView 16 rows", screen);
			// Each choice shows its study count, and the first choice "All Industries" matches the
			// 16 unfiltered rows.
			Assert.Contains("choices: 0=All Industries 16 | 1=Catering 1 | 2=Events 4 | 3=Government 1 | 4=Manufacturing 1 | 5=Mining 3 | 6=Oil And Gas 1 | 7=Utility Power Generation 3", screen);

			// Choice 2 is Events, whose count of 4 the list must now match.
			screen = Do("pick spinner_menu 2");
			Assert.Contains("list ListView 4 rows", screen);
			Assert.Contains("textview_list_view_menu_item_text TextView \"Commonwealth Games Glasgow 2014\"", screen);

			screen = Do("tap list[0]");
			Assert.Contains("== CaseStudyDetail ==", screen);
			Assert.Contains("title_TextView TextView \"Official Temporary Power Supplier to 2014 FIFA World Cup\"", screen);
			Assert.Contains("industry_TextView TextView \"Events\"", screen);
			Assert.Contains("situation_TextView TextView \"Organizers of the 2014 FIFA World Cup", screen);
			Assert.Contains("[frame https://www.youtube.com/embed/iQ_JipzbdZ4?", screen);
			Assert.Contains("ImageView drawable/world_cup_carousel3", screen);
			// The detail links one related study, which the next tap opens.
			Assert.Contains("pastperformance_important_other_title TextView \"Commonwealth Games Glasgow 2014\"", screen);

			screen = Do("tap pastperformance_important_row");
			Assert.Contains("title_TextView TextView \"Commonwealth Games Glasgow 2014\"", screen);
			// Two backs leave both detail screens and must keep the Events filter, so the list
			// still has 4 rows.
			screen = Do("back", "back");
			Assert.Contains("list ListView 4 rows", screen);
			Assert.Contains("== Enquiry ==", Do("tap list[1]", "tap case_study_get_in_touch"));
		}

		[Theory]
		[InlineData("fr_FR", "0=Toutes les industries 16", "title_TextView TextView \"Fournisseur officiel d'électricité temporaire", "industry_TextView TextView \"Événements\"")]
		[InlineData("ja_JP", "0=All Industries 16", "title_TextView TextView \"Official Temporary Power Supplier", "industry_TextView TextView \"Events\"")]
		public void CaseStudiesComeInTheDeviceLanguageOrElseEnglish(string locale, string firstChoice, string title, string industry)
		{
			// Japanese has no translation, so the screen text falls back to English; French is
			// translated, including the industry name.
			Discover(locale);
			Assert.Contains(firstChoice, Do("tap list_discover[1]"));
			var screen = Do("tap list[0]");
			Assert.Contains(title, screen);
			Assert.Contains(industry, screen);
		}

		[Fact]
		public void ServiceCentresAreSearchedAndACentresDialogOpensItsParts()
		{
			// Device location near Rotterdam; the map must centre on it at zoom 4.
			Discover("en_US", 51.9, 4.4);
			var screen = Do("tap list_discover[0]");
			Assert.Contains("== ServiceCentres ==", screen);
			Assert.Contains("@51.9,4.4 zoom 4", screen);
			Assert.Contains("Marker 3: Fenvovex Rotterdam", screen);
			// Not signed in, so the member navigation bar is absent.
			Assert.DoesNotContain("memberNavAssetsButton", screen);

			// "irving" matches only the Dallas centre, so the search reaches its street address as
			// well as names.
			screen = Do("type SearchInput irving", "tap SearchButton");
			Assert.Contains("Marker 0: Fenvovex Dallas", screen);
			Assert.DoesNotContain("Marker 1:", screen);

			screen = Do("marker 0");
			Assert.Contains("marker_title TextView \"Fenvovex Dallas\"", screen);
			Assert.Contains("marker_sub TextView \"+1 214 555 0110\"", screen);

			screen = Do("info 0");
			Assert.Contains("textFaxServiceCentre TextView \"+1 214 555 0111\"", screen);
			// The link is shown shortened but opens in full, with an http scheme added.
			Assert.Contains("textUrlServiceCentre TextView \"www.fenv...dallas\"", screen);
			Assert.Contains("textAddressServiceCentre TextView \"2100 Irving Boulevard, Dallas, TX 75207\"", screen);
			Assert.Contains("opened tel:+1 214 555 0110", Do("tap textPhoneServiceCentre"));
			Assert.Contains("opened http://www.fenvovex.example/dallas", Do("tap textUrlServiceCentre"));
			Assert.Contains("opened geo:32.795,-96.831", Do("tap textAddressServiceCentre"));
			Assert.Contains("name=Fenvovex Dallas phone=+1 214 555 0110", Do("tap button_add_to_contacts"));
			Assert.DoesNotContain("dialog", Do("tap textCloseServiceCentre"));

			screen = Do("type SearchInput aberdeen", "tap SearchButton", "marker 0");
			// Aberdeen has no phone number, so the marker's subtitle is empty rather than missing.
			Assert.Contains("marker_sub TextView \"\"", screen);
			Assert.Contains("textBusinessNameServiceCentre TextView \"Fenvovex Aberdeen\"", Do("info 0"));

			// a day later the centres are fetched again, after the map is ready
			File.SetLastWriteTimeUtc(Path.Combine(Phone.Options.DataDir, "Documents", "fenvovexservicecentres.json"), DateTime.UtcNow.AddDays(-2));
			// The last search is not kept: reopening Locations fetches the full list again and
			// Rotterdam is back as marker 3.
			Assert.Contains("Marker 3: Fenvovex Rotterdam", Do("tap textCloseServiceCentre", "back", "tap list_discover[0]"));
		}

		[Fact]
		public void EnquireNowOffersTheNearestOffice()
		{
			Discover("en_US", 51.9, 4.4);
			// From near Rotterdam the call goes to that office, not the first one.
			Assert.Contains("opened tel:+31 10 555 0120", Do("tap list_discover[3]", "tap contact_splash_callbutton"));
			// Cancel closes the choice dialog and stays on Discover.
			Assert.DoesNotContain("dialog", Do("tap list_discover[3]", "tap contact_splash_cancelbutton"));
			Assert.Contains("== Enquiry ==", Do("tap list_discover[3]", "tap contact_splash_messagebutton"));
		}

		[Fact]
		public void TheTopBarsEnquiryIconOffersTheFirstOfficeWithoutALocation()
		{
			Discover();
			var screen = Do("tap list_discover[1]", "tap enquiryButton", "tap callButton");
			// With no location the first office (+1 713) is used.
			Assert.Contains("opened tel:+1 713 555 0100", screen);
			Assert.Contains("== Enquiry ==", Do("tap enquiryButton"));
		}

		[Fact]
		public void AnEnquiryIsSentToTheNearestOfficeOnceTheFormIsValid()
		{
			// A location in England routes the enquiry to the UK address checked below.
			Discover("en_US", 51.4, -2.5);
			Do("tap list_discover[3]", "tap contact_splash_messagebutton", "type textInputContactName Alex Morgan", "type txtComment Need a 500 kW generator");
			// "alex@" is not a valid address, so Send stays disabled until the email is complete.
			Assert.Contains("buttonSendEnquiry Button \"Send enquiry\" (disabled)", Do("type textInputContactEmail alex@"));
			Assert.DoesNotContain("(disabled)", Do("type textInputContactEmail alex@example.com"));

			var screen = Do("tap buttonSendEnquiry");
			Assert.Contains("== Discover ==", screen);
			Assert.Contains("toast: Thank you, your message has been sent.", screen);
			var enquiry = Fixture.Server.Enquiries.Last();
			Assert.Equal("alex@example.com", (string)enquiry["EmailAddress"]);
			Assert.Equal("Need a 500 kW generator", (string)enquiry["Message"]);
			Assert.Equal("enquiries.uk@fenvovex.example", (string)enquiry["ReceivingEmailAddress"]);
		}

		[Fact]
		public void AFailedSendAsksToTryAgain()
		{
			Discover();
			Do("tap list_discover[3]", "tap contact_splash_messagebutton", "type textInputContactName Alex", "type textInputContactEmail alex@example.com", "type txtComment Hello");
			// Counted before sending, so a failed send must leave the server's count unchanged.
			int sent = Fixture.Server.Enquiries.Length;
			Phone.Options.Network = false;
			var screen = Do("tap buttonSendEnquiry");
			Assert.Contains("== Enquiry ==", screen);
			Assert.Contains("toast: Your message could not be sent. Please try again.", screen);
			Assert.Equal(sent, Fixture.Server.Enquiries.Length);

			Phone.Options.Network = true;
			// Second failure case: the network is up but the API cannot be reached; the form must
			// stay open for another try.
			Constants.API_URL = Unreachable + "/api";
			screen = Do("tap buttonSendEnquiry");
			Assert.Contains("== Enquiry ==", screen);
			Assert.Contains("toast: Your message could not be sent. Please try again.", screen);
		}

		[Fact]
		public void WithTheRegistrationServiceDownTheAppStartsAndFeedbackIsStillSent()
		{
			// Set before booting so startup itself meets the unreachable registration service.
			Constants.FENVOVEX_REG_API_URL = Unreachable + "/reg";
			Discover();
			var screen = Do("tap list_discover[5]", "type textInputContactName Alex", "type textInputContactEmail alex@example.com", "type textInputFeedbackComment Great app", "tap buttonSendFeedback");
			Assert.Contains("toast: Thank you, your message has been sent.", screen);
		}

		[Fact]
		public void FeedbackIsSentAndReturnsToDiscover()
		{
			Discover();
			var screen = Do("tap list_discover[5]", "type textInputContactName Alex", "type textInputContactEmail alex@example.com", "type textInputFeedbackComment Great app", "tap buttonSendFeedback");
			Assert.Contains("== Discover ==", screen);
			Assert.Contains("toast: Thank you, your message has been sent.", screen);
			var feedback = Fixture.Server.Enquiries.Last();
			Assert.Equal("Great app", (string)feedback["Message"]);
			// Feedback sent without a location goes to the North American address.
			Assert.Equal("enquiries.na@fenvovex.example", (string)feedback["ReceivingEmailAddress"]);
		}

		[Fact]
		public void ReviewAndPrivacyOpenTheStoreAndTheLocalPrivacyPage()
		{
			Discover("de_DE");
			// German locale: the privacy link carries it as "de-DE".
			Assert.Contains("opened https://play.google.com/store/apps/details?id=com.fenvovex.roc.mobile.droid&reviewId=0", Do("tap list_discover[4]"));
			Assert.Contains("opened https://www.fenvovex.com/de-DE/privacy", Do("tap list_discover[6]"));
		}
	}
}
