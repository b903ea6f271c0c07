using Xunit;

namespace ROC.Tests.App
{
	public class AccountTests : AppTest
	{
		public AccountTests(ServerFixture fixture) : base(fixture) { }

		/// <summary>
		/// btnOk accepts instant notifications, where setup otherwise declines them with
		/// btnNoThanks.
		/// </summary>
		string OpenMyAccount(string email) => SignInAndSetUp(email, "btnOk");

		[Fact]
		public void MyAccountSettingsChangeNotificationsAndUnitsAndAreKept()
		{
			var screen = OpenMyAccount("jordan.lee@northwind.example");
			Assert.Contains("spinnerNotificationSetting Spinner \"15\"", screen);
			Assert.Contains("spinnerUnitOfMeasurement Spinner \"US Imperial\"", screen);
			Assert.DoesNotContain("buttonChangeCustomer", screen);
			Assert.DoesNotContain("addUserButton", screen);

			// Index 1 of each spinner is the "2" and "Metric" read back after the reboot below.
			screen = Do("uncheck switchReceiveNotifications", "pick spinnerNotificationSetting 1", "pick spinnerUnitOfMeasurement 1", "tap memberNavNotificationsButton");
			Assert.Contains("list ListView 3 rows", screen);
			screen = Do("tap list[1]");
			Assert.Contains("detailPlantNumber TextView \"G500123\"", screen);
			// With Metric chosen, the rate shows in litres per hour.
			Assert.Contains("asset_fuelconsumptionrate TextView \"38.2 lph\"", screen);

			// Boot reuses the device's data directory, so the login and settings persist and the
			// Login tap goes straight in.
			Boot();
			screen = Do("tap button_welcome_login", "tap memberNavAccountButton");
			Assert.Contains("switchReceiveNotifications Switch [ ]", screen);
			Assert.Contains("spinnerNotificationSetting Spinner \"2\"", screen);
			Assert.Contains("spinnerUnitOfMeasurement Spinner \"Metric\"", screen);
		}

		[Fact]
		public void MyAccountOpensMySitesAndMyDetailsAndSignOutClearsTheLogin()
		{
			OpenMyAccount("casey.brown@northwind.example");
			Assert.Contains("== MySites ==", Do("tap gridLayoutMySites"));
			Assert.Contains("== MyContacts ==", Do("back", "tap gridLayoutMyDetails"));
			Assert.Contains("== WelcomeActivity ==", Do("back", "tap buttonSignout"));
			Assert.Contains("== Login ==", Do("tap button_welcome_login"));
			// A fresh boot still stops at Login, so signing out cleared the stored login.
			Boot();
			Assert.Contains("== Login ==", Do("tap button_welcome_login"));
		}

		[Fact]
		public void StaffChangeTheCustomerWhoseUsersAddUserShows()
		{
			Boot();
			SignIn("sam.taylor@fenvovex.example");
			var screen = Do("tap SiteSearchList[0]", "tap buttonContinue", "tap continueButton", "tap btnOk");
			Assert.Contains("buttonChangeCustomer Button \"Change customer\"", screen);
			Assert.Contains("customerTextView TextView \"100234 Northwind Builders\"", Do("tap addUserButton"));

			screen = Do("back", "tap buttonChangeCustomer");
			Assert.Contains("== CustomerSearch ==", screen);
			// "harbour" leaves one customer, and choosing it lands on MyAssets with that
			// customer's sites.
			screen = Do("type filterText harbour", "tap SiteSearchList[0]");
			Assert.Contains("== MyAssets ==", screen);
			Assert.Contains("\"Summer Festival Grounds\"", screen);
			screen = Do("tap memberNavAccountButton", "tap addUserButton");
			Assert.Contains("customerTextView TextView \"100871 Harbourview Events\"", screen);
		}
	}
}
