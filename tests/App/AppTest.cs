using System;
using System.IO;
using Fenvovex.ROC.Mobile;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ROC.Tests.App
{
	// RocServer in-process on a free loopback port, with the small seed under tests/; the app's three URLs point at it.
	public sealed class ServerFixture : IDisposable
	{
		/// <summary>
		/// The seed is read from the output directory, so seed.json must be copied there.
		/// </summary>
		public RocServer.Server Server { get; } = RocServer.Server.Start(Path.Combine(AppContext.BaseDirectory, "seed.json"), 0);

		public ServerFixture()
		{
			PointTheAppHere();
		}

		// a test may point one of the URLs elsewhere (Unreachable, another server); each test ends by pointing them back
		public void PointTheAppHere()
		{
			Constants.API_URL = Server.BaseUrl + "/api";
			Constants.FENVOVEX_REG_API_URL = Server.BaseUrl + "/reg";
			Constants.FENVOVEX_AUTH_URL = Server.BaseUrl + "/auth";
		}

		public void Dispose() => Server.Dispose();
	}

	/// <summary>
	/// One server serves every test in the collection. Enquiries and changes made through it carry
	/// over, so tests count before they act.
	/// </summary>
	[CollectionDefinition("app")]
	public class AppCollection : ICollectionFixture<ServerFixture> { }

	// Boots the app from SplashActivity on a fresh device and drives it with the console's commands.
	[Collection("app")]
	public abstract class AppTest : IDisposable
	{
		protected readonly ServerFixture Fixture;
		// a service that can't be reached (nothing listens on the discard port)
		protected const string Unreachable = "http://127.0.0.1:9";
		protected Device Phone;
		/// <summary>
		/// There is one data directory per test instance. Every Boot in a test reuses it, so device
		/// state survives a reboot but not the next test.
		/// </summary>
		readonly string dataDir = Path.Combine(Path.GetTempPath(), "roc-device-" + Guid.NewGuid().ToString("N"));

		protected AppTest(ServerFixture fixture) { Fixture = fixture; }

		protected string Boot(string locale = "en_US", double? latitude = null, double? longitude = null)
		{
			// The previous device is disposed before a new one opens the same directory.
			Phone?.Dispose();
			Phone = new Device(new DeviceOptions { App = typeof(Fenvovex.ROC.Mobile.Droid.SplashActivity).Assembly, DataDir = dataDir, Locale = locale, Latitude = latitude, Longitude = longitude });
			return Check(Phone.Boot());
		}

		// Runs the commands one after another and returns the last screen; a failed command fails the test.
		protected string Do(params string[] commands)
		{
			// With no commands, the result is null.
			string screen = null;
			foreach (var command in commands)
				screen = Check(Phone.Execute(command));
			return screen;
		}

		// Signs the user in through RocServer's sign-in page, from the Welcome screen.
		protected string SignIn(string email)
		{
			// The server's sign-in page signs in whoever is set here, so set it before tapping.
			Fixture.Server.SignInUser = email;
			return Do("tap button_welcome_login", "tap google_login");
		}

		// Signs the user in for the first time and walks the setup (MySites, MyContacts, InstantNotifications), which ends on MyAccount.
		protected string SignInAndSetUp(string email, string notificationsButton = "btnNoThanks")
		{
			Boot();
			SignIn(email);
			return Do("tap buttonContinue", "tap continueButton", "tap " + notificationsButton);
		}

		static string Check(string screen)
		{
			// The screen text becomes the failure message.
			Assert.False(screen.StartsWith("error:") || screen.Contains("crash:"), screen);
			return screen;
		}

		public void Dispose()
		{
			Phone?.Dispose();
			// This runs even when a test repointed a URL and failed before restoring it.
			Fixture.PointTheAppHere();
			// Files that can't be deleted don't fail the teardown.
			try { Directory.Delete(dataDir, true); } catch (IOException) { }
		}
	}
}
