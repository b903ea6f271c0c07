using Xunit;

namespace ROC.Tests.App
{
	/// <summary>
	/// Each test drives the screens that follow sign-in and asserts on the text dump of the screen
	/// it lands on.
	/// </summary>
	public class SetupTests : AppTest
	{
		public SetupTests(ServerFixture fixture) : base(fixture) { }

		[Fact]
		public void MySitesChoiceDecidesWhichSitesMyAssetsLists()
		{
			Boot();
			SignIn("jordan.lee@northwind.example");
			// Unchecking receive-all-sites is what reveals the site list, which must hold three
			// rows for this account.
			var screen = Do("uncheck switchReceiveAllSites");
			Assert.Contains("listViewSites ListView 3 rows", screen);
			// Only the site at index 1 is picked, and it has to be Data Hall B for the MyAssets
			// checks below.
			screen = Do("check listViewSites[1]/siteSwitch", "tap buttonContinue");
			Assert.Contains("== MyContacts ==", screen);

			// Finishing MyContacts and declining notifications ends setup, so the next boot goes
			// straight to MyAssets.
			Do("tap continueButton", "tap btnNoThanks");
			// A fresh boot proves the site choice was stored rather than kept in memory.
			Boot();
			screen = Do("tap button_welcome_login");
			Assert.Contains("== MyAssets ==", screen);
			Assert.Contains("siteTitle TextView \"Data Hall B\"", screen);
			Assert.DoesNotContain("Riverside Tower Project", screen);

			// without a network MySites has no list; leaving it keeps the choice
			Boot();
			Phone.Options.Network = false;
			Assert.Contains("== MyAccount ==", Do("tap button_welcome_login", "tap memberNavAccountButton", "tap gridLayoutMySites", "back"));
			// Booting again shows that leaving MySites with no list did not clear the stored
			// choice.
			Boot();
			screen = Do("tap button_welcome_login");
			Assert.Contains("siteTitle TextView \"Data Hall B\"", screen);
			Assert.DoesNotContain("Riverside Tower Project", screen);
		}

		[Fact]
		public void MyContactsKeepsTheDetailsAndTheSites()
		{
			Boot();
			SignIn("jordan.lee@northwind.example");
			// Name and email arrive prefilled from the signed-in account.
			var screen = Do("tap buttonContinue");
			Assert.Contains("nameInput EditText \"Jordan Lee\"", screen);
			Assert.Contains("emailInput EditText \"jordan.lee@northwind.example\"", screen);
			screen = Do("type telephoneInput +1 713 555 0199", "type roleInput Site lead", "uncheck receiveAllSitesSwitch",
				"check list[2]/simpleSwitch", "tap continueButton");
			Assert.Contains("== InstantNotifications ==", screen);

			// After a reboot, the form must show the stored values again, not blank fields.
			Boot();
			screen = Do("tap button_welcome_login", "tap buttonContinue");
			Assert.Contains("telephoneInput EditText \"+1 713 555 0199\"", screen);
			Assert.Contains("roleInput EditText \"Site lead\"", screen);
			Assert.Contains("receiveAllSitesSwitch Switch [ ]", screen);
			// The embedded newline and indent tie each switch to its own site row, so a change in
			// dump indentation breaks these two checks.
			Assert.Contains("txtSiteName TextView \"Bayport Yard\"\n      simpleSwitch Switch [x]", screen);
			Assert.Contains("txtSiteName TextView \"Data Hall B\"\n      simpleSwitch Switch [ ]", screen);
		}

		/// <summary>
		/// Both answers end setup on MyAccount; only the notifications switch differs.
		/// </summary>
		[Theory]
		[InlineData("btnOk", "[x]")]
		[InlineData("btnNoThanks", "[ ]")]
		public void InstantNotificationsFinishesSetup(string button, string notifications)
		{
			Boot();
			SignIn("jordan.lee@northwind.example");
			var screen = Do("tap buttonContinue", "tap continueButton", "tap " + button);
			Assert.Contains("== MyAccount ==", screen);
			Assert.Contains("switchReceiveNotifications Switch " + notifications, screen);
		}
	}
}
