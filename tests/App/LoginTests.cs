using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Fenvovex.ROC.Mobile;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ROC.Tests.App
{
	public class LoginTests : AppTest
	{
		public LoginTests(ServerFixture fixture) : base(fixture) { }

		[Theory]
		[InlineData("tap facebook_login")]
		[InlineData("tap google_login")]
		[InlineData("tap twitter_login")]
		[InlineData("tap microsoft_login")]
		[InlineData("tap fenvovex_login")]
		[InlineData("longtap imageView1")]
		public void EachSignInButtonSignsInWithItsProvider(string command)
		{
			// Boot before setting the sign-in user, and the long tap on the logo must sign in like
			// a provider button.
			Boot();
			Fixture.Server.SignInUser = "jordan.lee@northwind.example";
			var screen = Do("tap button_welcome_login", command);
			Assert.Contains("== MySites ==", screen);
		}

		[Fact]
		public void AnUnknownUserIsNotSignedInAndCancelReturnsToWelcome()
		{
			Boot();
			// The server knows no such user, so sign-in falls back to the welcome screen.
			Assert.Contains("== WelcomeActivity ==", SignIn("nobody@nowhere.example"));
			Assert.Contains("== Login ==", Do("tap button_welcome_login"));
			Assert.Contains("== WelcomeActivity ==", Do("tap btn_login_cancel"));
		}

		[Fact]
		public void ARestartKeepsTheLoginUntilTheTokenExpires()
		{
			Boot();
			Assert.Contains("== MySites ==", SignIn("jordan.lee@northwind.example"));

			// A restart shows the welcome screen first; the stored login only applies once Sign in
			// is tapped.
			Assert.Contains("== WelcomeActivity ==", Boot());
			Assert.Contains("== MySites ==", Do("tap button_welcome_login"));

			// The app is disposed first so the prefs file is edited while nothing else writes it.
			Phone.Dispose();
			var file = Path.Combine(Phone.Options.DataDir, "shared_prefs", "Fenvovex_Remote_Monitoring.json");
			var prefs = JObject.Parse(File.ReadAllText(file));
			// Expiry one minute in the past, written in the invariant culture's format.
			prefs["auth_expiry"]["string"] = DateTime.Now.AddMinutes(-1).ToString(CultureInfo.InvariantCulture);
			File.WriteAllText(file, prefs.ToString());
			Boot();
			Assert.Contains("== Login ==", Do("tap button_welcome_login"));
		}

		[Fact]
		public void AnExpiredSessionSignsOutOnceAndReturnsToWelcome()
		{
			SignInAndSetUp("jordan.lee@northwind.example");
			Do("tap memberNavDiscoverButton", "tap memberNavAccountButton");
			// A fresh server from the same seed has none of the tokens the phone holds.
			using (var restarted = RocServer.Server.Start(Path.Combine(AppContext.BaseDirectory, "seed.json"), 0))
			{
				Constants.API_URL = restarted.BaseUrl + "/api";   // a server that never issued the phone's token
				var screen = Do("tap memberNavNotificationsButton");
				Assert.Contains("== WelcomeActivity ==", screen);
				// Several calls may fail with the stale token; the toast must still show exactly
				// once.
				Assert.Single(Regex.Matches(screen, "toast: Your session has expired. Please sign in again."));
				Assert.Contains("== Login ==", Do("tap button_welcome_login"));
			}
		}

		[Fact]
		public void StaffPickACustomerWhoseSitesAndAssetsAreShown()
		{
			Boot();
			var screen = SignIn("sam.taylor@fenvovex.example");
			Assert.Contains("== CustomerSearch ==", screen);
			Assert.Contains("\"Northwind Builders\"", screen);
			Assert.Contains("\"Harbourview Events\"", screen);

			// The filter matches the customer name ("north") and also the number 100871.
			screen = Do("type filterText north");
			Assert.Contains("SiteSearchList ListView 1 rows", screen);
			Assert.Contains("\"Northwind Builders\"", screen);
			screen = Do("type filterText 100871");
			Assert.Contains("SiteSearchList ListView 1 rows", screen);
			Assert.Contains("\"Harbourview Events\"", screen);

			// Turning off "receive all sites" limits the list to the customer's one site.
			screen = Do("tap SiteSearchList[0]", "uncheck switchReceiveAllSites");
			Assert.Contains("== MySites ==", screen);
			Assert.Contains("listViewSites ListView 1 rows", screen);
			Assert.Contains("\"Summer Festival Grounds\"", screen);

			Do("check switchReceiveAllSites", "tap buttonContinue", "tap continueButton", "tap btnNoThanks");
			// After setup the restart goes to My Assets, and only the chosen customer's site
			// shows.
			Boot();
			screen = Do("tap button_welcome_login");
			Assert.Contains("== MyAssets ==", screen);
			Assert.Contains("\"Summer Festival Grounds\"", screen);
			Assert.DoesNotContain("Riverside Tower Project", screen);
		}

		[Fact]
		public void AnotherCustomersUserSignedInAfterASignOutSeesTheirOwnSites()
		{
			SignInAndSetUp("jordan.lee@northwind.example");
			Assert.Contains("\"Riverside Tower Project\"", Do("tap memberNavAssetsButton"));
			Do("tap memberNavAccountButton", "tap buttonSignout");
			var screen = SignIn("riley.park@harbourview.example");
			Assert.Contains("== MyAssets ==", screen);
			Assert.Contains("\"Summer Festival Grounds\"", screen);
			// Nothing of the previous customer's sites may survive the sign-out.
			Assert.DoesNotContain("Riverside Tower Project", screen);
		}
	}
}
