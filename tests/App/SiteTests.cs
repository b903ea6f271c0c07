using System.Linq;
using Xunit;

namespace ROC.Tests.App
{
	/// <summary>
	/// Covers the site detail screen and the actions reached from the MyAssets site list.
	/// </summary>
	public class SiteTests : MyAssetsTest
	{
		public SiteTests(ServerFixture fixture) : base(fixture) { }

		[Fact]
		public void SiteDetailShowsTheSiteAndItsContactsCanBeCalledMessagedOrMailed()
		{
			OpenMyAssets();
			var screen = Do("tap myAssetSiteList[1]/siteTitle");
			Assert.Contains("== SiteDetail ==", screen);
			Assert.Contains("name TextView \"Data Hall B\"", screen);
			// The address is cut with "..." on screen, so the check matches the shortened text.
			Assert.Contains("address TextView \"Northwind Data Centre, 88...\"", screen);
			Assert.Contains("agreementNumber TextView \"AGR-300102\"", screen);
			Assert.Contains("contactName TextView \"Avery Chen\"", screen);
			Assert.Contains("contactRole TextView \"Facilities Engineer\"", screen);

			screen = Do("tap listview_main[0]");
			Assert.Contains("callSite Button \"Call Avery Chen\"", screen);
			Assert.Contains("opened tel:+1 713 555 0172", Do("tap callSite"));
			// Messaging opens the same tel: number as calling, with the SMS type added in
			// brackets.
			Assert.Contains("opened tel:+1 713 555 0172 (vnd.android-dir/mms-sms)", Do("tap messageSite"));
			Assert.Contains("EMAIL=avery.chen@northwind.example", Do("tap emailSite"));
			Assert.DoesNotContain("callSite", Do("tap cancelCall"));
		}

		[Fact]
		public void ANewSiteNameIsStoredAtTheServerAndShowsInMyAssetsAfterARefresh()
		{
			OpenMyAssets();
			// The first tap on sitenameEdit opens the input and the second saves it, which puts
			// the label back to "Edit".
			var screen = Do("tap myAssetSiteList[0]/siteTitle", "tap sitenameEdit", "type sitenameInput Bayport North", "tap sitenameEdit");
			Assert.Contains("name TextView \"Bayport North\"", screen);
			Assert.Contains("sitenameEdit TextView \"Edit\"", screen);

			// MyAssets keeps the old name until a refresh fetches the stored one from the server.
			screen = Do("back");
			Assert.Contains("siteTitle TextView \"Bayport Yard\"", screen);
			screen = Do("refresh myAssetSiteRefreshLayout");
			Assert.Contains("siteTitle TextView \"Bayport North\"", screen);
			Assert.DoesNotContain("Bayport Yard", screen);

			// Renaming back restores "Bayport Yard" so other checks on that name still hold.
			screen = Do("tap myAssetSiteList[0]/siteTitle", "tap sitenameEdit", "type sitenameInput Bayport Yard", "tap sitenameEdit");
			Assert.Contains("name TextView \"Bayport Yard\"", screen);
		}

		[Fact]
		public void ViewOnMapShowsTheSitesAssetsAndASiteMarkerOfAnAliasedAssetStillOpensTheSite()
		{
			OpenMyAssets();
			var screen = Do("tap myAssetSiteList[1]/siteTitle", "tap viewMapLink");
			Assert.Contains("== MyAssetsMap ==", screen);
			// Marker text is title | status, then ###### and the asset id; Data Hall B has exactly
			// two assets.
			Assert.Contains("Marker 0: Diesel Generators G250877 | Standby######G250877", screen);
			Assert.Contains("Marker 1: Chillers CH40012 | On Load######CH40012", screen);
			Assert.DoesNotContain("Marker 2", screen);

			// Aliasing the second asset changes its title, yet its marker's info window must still
			// open the site.
			Do("back", "back", "tap myAssetSiteList[1]/listSiteAssets[1]", "tap edit_alias", "type alias_input Hall gen", "tap edit_alias", "back");
			screen = Do("tap mapViewLink", "marker 1", "info 1");
			Assert.Contains("== SiteDetail ==", screen);
			Assert.Contains("name TextView \"Data Hall B\"", screen);
		}

		[Fact]
		public void ACallbackOrAHireRequestIsSentForTheSite()
		{
			OpenMyAssets();
			Assert.Contains("toast: Your enquiry has been sent.", Do("tap myAssetSiteList[2]/siteTitle", "tap requestCallback"));
			// Last() is the enquiry just sent, and its message must carry the site's agreement
			// number.
			var enquiry = Fixture.Server.Enquiries.Last();
			Assert.Equal("CALLBACK", (string)enquiry["EnquiryType"]);
			Assert.Equal("enquiries.na@fenvovex.example", (string)enquiry["ReceivingEmailAddress"]);
			Assert.Contains("AGR-300101", (string)enquiry["Message"]);

			Assert.Contains("toast: Your enquiry has been sent.", Do("tap requestHire"));
			Assert.Equal("NEW_HIRE", (string)Fixture.Server.Enquiries.Last()["EnquiryType"]);
		}
	}
}
