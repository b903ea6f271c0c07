using System.Linq;
using Xunit;

namespace ROC.Tests.App
{
	// Signs in, finishes setup (with a telephone number, so that enquiries can be sent), runs the commands on MyAccount
	// (where setup ends) and opens MyAssets, stepping through the guide overlay of the first visit unless asked not to.
	public abstract class MyAssetsTest : AppTest
	{
		protected MyAssetsTest(ServerFixture fixture) : base(fixture) { }

		protected string OpenMyAssets(string email, bool guide, params string[] onMyAccount)
		{
			Boot();
			SignIn(email);
			Do("tap buttonContinue", "type telephoneInput +1 713 555 0100", "tap continueButton", "tap btnNoThanks");
			Do(onMyAccount);
			var screen = Do("tap memberNavAssetsButton");
			// With guide true, the overlay is left up. With false, its four steps are tapped
			// through.
			return guide ? screen : Do("tap nextStep", "tap nextStep", "tap nextStep", "tap nextStep");
		}

		protected string OpenMyAssets(params string[] onMyAccount) => OpenMyAssets("jordan.lee@northwind.example", false, onMyAccount);
	}

	public class AssetTests : MyAssetsTest
	{
		public AssetTests(ServerFixture fixture) : base(fixture) { }

		[Fact]
		public void MyAssetsListsTheSitesWithTheirAssetsAndGuidesTheFirstVisit()
		{
			var screen = OpenMyAssets("jordan.lee@northwind.example", true);
			Assert.Contains("== MyAssets ==", screen);
			Assert.Contains("myAssetSiteList ListView 3 rows", screen);
			Assert.Contains("siteTitle TextView \"Data Hall B\"", screen);
			Assert.Contains("productLineText TextView \"Chiller\"\n            plantNumberText TextView \"CH40012\"", screen);
			Assert.Contains("plantNumberText TextView \"G250877\"\n            linearLayoutStatusContainer LinearLayout\n              runStateData TextView \"Run status: Standby\"", screen);
			Assert.Contains("fuelStateData TextView \"Fuel level:\\n\\n92%\"", screen);
			Assert.Contains("step1Holder", screen);

			Assert.Contains("step2Holder", Do("tap nextStep"));
			Assert.Contains("step3Holder", Do("tap nextStep"));
			Assert.Contains("step4Holder", Do("tap nextStep"));
			screen = Do("tap nextStep");
			// After the fourth step, the overlay closes and stays closed when MyAssets is opened
			// again.
			Assert.DoesNotContain("nextStep", screen);

			Assert.Contains("== Notifications ==", Do("tap memberNavNotificationsButton"));
			Assert.Contains("== Discover ==", Do("back", "tap memberNavDiscoverButton"));
			Assert.Contains("== MyAccount ==", Do("back", "tap memberNavAccountButton"));
			screen = Do("back", "tap memberNavAssetsButton");
			Assert.Contains("== MyAssets ==", screen);
			Assert.DoesNotContain("nextStep", screen);
		}

		[Fact]
		public void WithNoSiteChosenMyAssetsShowsTheEmptyRowWhichOpensMySites()
		{
			Boot();
			SignIn("jordan.lee@northwind.example");
			// With switchReceiveAllSites off, no site is chosen.
			Do("uncheck switchReceiveAllSites", "tap buttonContinue", "tap continueButton", "tap btnNoThanks");
			var screen = Do("tap memberNavAssetsButton", "tap nextStep", "tap nextStep", "tap nextStep", "tap nextStep");
			Assert.Contains("nullDatatable TableLayout", screen);
			Assert.DoesNotContain("myAssetSiteList", screen);
			Assert.Contains("== MySites ==", Do("tap nullDatatable"));
		}

		[Fact]
		public void AssetSearchFiltersByPlantNumberAndOpensTheAssetOrItsPin()
		{
			OpenMyAssets();
			var screen = Do("tap assetSearchButton");
			// There are six assets over all sites. "g2" matches only G250877, regardless of case.
			Assert.Contains("AssetSearchList ListView 6 rows", screen);
			screen = Do("type machineFilter g2");
			Assert.Contains("AssetSearchList ListView 1 rows", screen);
			Assert.Contains("PlantNumber TextView \"G250877\"", screen);
			Assert.Contains("Status TextView \"Standby\"", screen);
			Assert.Contains("detailPlantNumber TextView \"G250877\"", Do("tap AssetSearchList[0]/innerLL"));

			screen = Do("back", "tap AssetSearchList[0]/mapMarker");
			Assert.Contains("== MyAssetsMap_Assets ==", screen);
			// Marker text is the title and snippet, then ###### and the plant number, then the
			// position.
			Assert.Contains("Marker 0: Diesel Generators G250877 | Standby######G250877 @29.7356,-95.5288", screen);
			Assert.Contains("marker_title TextView \"Diesel Generators G250877\"", Do("marker 0"));
			Assert.Contains("detailPlantNumber TextView \"G250877\"", Do("info 0"));

			Assert.Contains("== MyAssetsMap ==", Do("back", "back", "tap map"));
			Assert.Contains("== MyAssets ==", Do("back", "tap cancel"));
		}

		[Fact]
		public void MyAssetsMapHasASiteMarkerWithItsCountWhoseInfoWindowOpensTheSite()
		{
			OpenMyAssets();
			var screen = Do("tap mapViewLink");
			Assert.Contains("== MyAssetsMap ==", screen);
			// A site marker carries the number of its assets, here 2.
			Assert.Contains("Marker 1: Data Hall B | 2 units######G250877 @29.7355,-95.529", screen);
			screen = Do("marker 1");
			Assert.Contains("marker_title TextView \"Data Hall B\"", screen);
			Assert.Contains("marker_sub TextView \"2 units\"", screen);
			screen = Do("info 1");
			Assert.Contains("== SiteDetail ==", screen);
			Assert.Contains("agreementNumber TextView \"AGR-300102\"", screen);
		}

		[Fact]
		public void AssetOverviewShowsTheAssetAndKeepsTheAliasOnTheDevice()
		{
			OpenMyAssets();
			// Site 2, asset 1 is G500123, which the tests below also open.
			var screen = Do("tap myAssetSiteList[2]/listSiteAssets[1]");
			Assert.Contains("== AssetDetail ==", screen);
			Assert.Contains("Asset_PlantNumber_Value TextView \"G500123\"", screen);
			Assert.Contains("asset_running TextView \"On load\"", screen);
			Assert.Contains("asset_telemetrystatus TextView \"Connected\"", screen);
			Assert.Contains("asset_fuel TextView \"64%\"", screen);
			Assert.Contains("asset_battery TextView \"27.6V\"", screen);
			Assert.Contains("asset_fuelexpiry TextView \"27.45 hours\"", screen);
			Assert.Contains("asset_fuelconsumptionrate TextView \"10.09 gph\"", screen);
			Assert.Contains("asset_fuelresponsibility TextView \"Fenvovex\"", screen);
			Assert.Contains("asset_agreement TextView \"AGR-300101\"", screen);

			// A left swipe moves to the Detail tab, and the right swipe returns to Overview.
			Assert.Contains("asset_overview_tabs TabLayout Overview | [Detail] | Notifications", Do("swipe left"));
			Do("swipe right");

			// The first edit_alias tap opens the input, and the second saves it.
			screen = Do("tap edit_alias", "type alias_input Tower gen", "tap edit_alias");
			Assert.Contains("detailPlantNumber TextView \"Tower gen\"", screen);
			Assert.Contains("edit_alias TextView \"Edit alias\"", screen);

			// The alias is kept on the device, so it survives the reboot. The plant number field
			// still holds the real number.
			Boot();
			screen = Do("tap button_welcome_login", "tap myAssetSiteList[2]/listSiteAssets[1]");
			Assert.Contains("detailPlantNumber TextView \"Tower gen\"", screen);
			Assert.Contains("Asset_PlantNumber_Value TextView \"G500123\"", screen);
		}

		/// <summary>
		/// This is one rate in three units: 10.09 US gallons/h × 3.785 = 38.2 litres/h, and 38.2 /
		/// 4.546 = 8.40 imperial gallons/h.
		/// </summary>
		[Theory]
		[InlineData(0, "10.09 gph")]
		[InlineData(1, "38.2 lph")]
		[InlineData(2, "8.40 gph")]
		public void TheConsumptionRateIsInTheUsersUnit(int unit, string rate)
		{
			OpenMyAssets("pick spinnerUnitOfMeasurement " + unit);
			Assert.Contains($"asset_fuelconsumptionrate TextView \"{rate}\"", Do("tap myAssetSiteList[2]/listSiteAssets[1]"));
		}

		[Fact]
		public void AChillerHasNoFuelRowsAndAnAssetOffLineShowsNotConnected()
		{
			OpenMyAssets();
			var screen = Do("tap myAssetSiteList[1]/listSiteAssets[0]");
			Assert.Contains("detailPlantNumber TextView \"CH40012\"", screen);
			// The chiller has no fuel rows and no fuel request button.
			Assert.DoesNotContain("fuelRow", screen);
			Assert.DoesNotContain("asset_fuel", screen);
			Assert.DoesNotContain("requestfuel_btn", screen);

			// G100456 is off line, so its run state is Unknown.
			screen = Do("back", "tap myAssetSiteList[0]/listSiteAssets[1]");
			Assert.Contains("detailPlantNumber TextView \"G100456\"", screen);
			Assert.Contains("asset_running TextView \"Unknown\"", screen);
			Assert.Contains("asset_telemetrystatus TextView \"Not connected\"", screen);
		}

		[Fact]
		public void AnEnquiryGoesToTheOfficeNearestTheAsset()
		{
			// The Harbourview user opens MyAssets without changing any setting.
			OpenMyAssets("riley.park@harbourview.example", false);
			var screen = Do("tap myAssetSiteList[0]/listSiteAssets[0]", "tap extendhire_btn");
			Assert.Contains("toast: Your request has been sent.", screen);
			var enquiry = Fixture.Server.Enquiries.Last();
			Assert.Equal("EXTEND_HIRE", (string)enquiry["EnquiryType"]);
			// The receiving address is the office for this asset's location.
			Assert.Equal("enquiries.uk@fenvovex.example", (string)enquiry["ReceivingEmailAddress"]);
			// The message carries the asset's plant number.
			Assert.Contains("GG35021", (string)enquiry["Message"]);
		}

		[Fact]
		public void AnEnquiryWithoutATelephoneNumberSaysWhatIsMissing()
		{
			// SignInAndSetUp enters no telephone number, so the enquiry must not be sent.
			SignInAndSetUp("casey.brown@northwind.example");
			// Counts are compared because the shared server keeps enquiries from earlier tests.
			int sent = Fixture.Server.Enquiries.Length;
			var screen = Do("tap memberNavAssetsButton", "tap nextStep", "tap nextStep", "tap nextStep", "tap nextStep",
				"tap myAssetSiteList[2]/listSiteAssets[1]", "tap requestfuel_btn");
			Assert.Contains("toast: Please fill in your name, email and telephone in My contact details first.", screen);
			Assert.Equal(sent, Fixture.Server.Enquiries.Length);
		}

		/// <summary>
		/// The temperatures work out as 24.5 × 1.8 + 32 = 76.1 and 7 × 1.8 + 32 = 44.6. The Celsius
		/// strings have two spaces before the C.
		/// </summary>
		[Theory]
		[InlineData(0, "76.1 F", "44.6 F")]
		[InlineData(1, "24.5  C", "7  C")]
		public void TheDetailTabShowsEachTelemetryValueWithTemperaturesInTheUsersUnit(int unit, string defTankTemp, string setpoint)
		{
			OpenMyAssets("pick spinnerUnitOfMeasurement " + unit);
			var screen = Do("tap myAssetSiteList[2]/listSiteAssets[1]", "tab 1");
			Assert.Contains("assetDetail_runhours TextView \"1843.5 hours\"", screen);
			Assert.Contains("assetDetail_outputVoltage TextView \"480V\"", screen);
			Assert.Contains("assetDetail_activePower TextView \"212.4kW\"", screen);
			Assert.Contains($"assetDetail_defTankTemp TextView \"{defTankTemp}\"", screen);
			// The expected level is 0.71 formatted as a percent in en-US, so it follows that
			// culture's format.
			Assert.Contains("assetDetail_defTankLevel TextView \"" + 0.71m.ToString("P", new System.Globalization.CultureInfo("en-US")) + "\"", screen);
			// The generator has no liquid set point, and the chiller below has no output voltage.
			Assert.DoesNotContain("assetDetail_liquidSetPoint", screen);

			screen = Do("back", "tap myAssetSiteList[1]/listSiteAssets[0]", "tab 1");
			Assert.Contains($"assetDetail_liquidSetPoint TextView \"{setpoint}\"", screen);
			Assert.DoesNotContain("assetDetail_outputVoltage", screen);
		}

		[Fact]
		public void TheNotificationsTabListsTheAssetsNotificationsWithinTheDayRange()
		{
			// Index 14 of the day range takes in both of this asset's notifications.
			OpenMyAssets("pick spinnerNotificationSetting 14");
			var screen = Do("tap myAssetSiteList[2]/listSiteAssets[1]", "tab 2");
			Assert.Contains("asset_notifications_list ListView 2 rows", screen);
			Assert.Contains("[0]\n          unreadIndicator ImageView\n          notificationTitleText TextView \"Generator started\"", screen);
			Assert.Contains("notificationTitleText TextView \"Refuel delivered\"", screen);

			// Opening the first notification clears its unread mark, and the second stays unread.
			screen = Do("tap asset_notifications_list[0]", "tab 2");
			Assert.Contains("[0]\n          notificationTitleText TextView \"Generator started\"", screen);
			Assert.Contains("[1]\n          unreadIndicator ImageView", screen);
			// Refreshing and then reading the second notification keeps both rows.
			screen = Do("refresh assetNotificationRefresher", "tap asset_notifications_list[1]", "back");
			Assert.Contains("asset_notifications_list ListView 2 rows", screen);
			Phone.Options.Network = false;
			// An offline refresh shows the empty row instead of the list.
			Assert.Contains("emptyOrderRow TableLayout", Do("refresh assetNotificationRefresher"));

			Boot();
			// Index 0 of the day range leaves no notification to show, and the empty row opens
			// MySites.
			Do("tap button_welcome_login", "tap memberNavAccountButton", "pick spinnerNotificationSetting 0");
			screen = Do("tap memberNavAssetsButton", "tap myAssetSiteList[2]/listSiteAssets[1]", "tab 2");
			Assert.Contains("emptyOrderRow TableLayout", screen);
			Assert.Contains("== MySites ==", Do("tap emptyOrderRow"));
		}
	}
}
