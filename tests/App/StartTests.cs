using Xunit;

namespace ROC.Tests.App
{
	public class StartTests : AppTest
	{
		public StartTests(ServerFixture fixture) : base(fixture) { }

		[Fact]
		public void SplashLoadsTheSettingsAndOpensWelcome()
		{
			// Boot returns the first screen after the splash has finished loading settings.
			var screen = Boot();
			Assert.Contains("== WelcomeActivity ==", screen);
			Assert.Contains("button_welcome_discover Button \"Discover\"", screen);
			Assert.Contains("button_welcome_login Button \"Log in\"", screen);
		}
	}
}
