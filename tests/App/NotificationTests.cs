using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace ROC.Tests.App
{
	public class NotificationTests : AppTest
	{
		public NotificationTests(ServerFixture fixture) : base(fixture) { }

		string OpenNotifications(string email)
		{
			SignInAndSetUp(email);
			return Do("tap memberNavNotificationsButton");
		}

		// the day part of the time label of a notification made that many days ago: today, yesterday, the weekday within a week, else the date
		static string DayLabel(double daysAgo)
		{
			var created = DateTime.Now.AddDays(-daysAgo);
			int days = (DateTime.Today - created.Date).Days;
			return days == 0 ? "Today" : days == 1 ? "Yesterday" : days < 7 ? created.DayOfWeek.ToString() : created.Day + "(st|nd|rd|th) " + created.ToString("MMMM");
		}

		[Fact]
		public void NotificationsListTheDaySettingNewestFirstAndATapReadsOneAndOpensItsAsset()
		{
			var screen = OpenNotifications("jordan.lee@northwind.example");
			Assert.Contains("list ListView 6 rows", screen);
			var titles = Regex.Matches(screen, "notificationTitleText TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value);
			Assert.Equal(new[] { "Low fuel", "Generator started", "Telemetry lost", "High return temperature", "Weekly test run", "Refuel delivered" }, titles);
			var stamps = Regex.Matches(screen, "notificationTimestampText TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToList();
			var days = new[] { 0.1, 1.5, 2, 5, 9, 14 };
			for (int i = 0; i < days.Length; i++)
				Assert.Matches("^" + DayLabel(days[i]) + " \\d\\d:\\d\\d$", stamps[i]);
			// Row 1 starts unread; tapping it below must mark it read.
			Assert.Contains("[1]\n        unreadIndicator ImageView\n        notificationTitleText TextView \"Generator started\"\n        notificationAssetDetailText TextView \"G500123\"\n        notificationContentText TextView \"G500123 started and is on load.\"", screen);

			screen = Do("tap list[1]");
			Assert.Contains("== AssetDetail ==", screen);
			Assert.Contains("detailPlantNumber TextView \"G500123\"", screen);

			// After a restart the read state must persist: row 1 loses its marker and 5 of 6 stay
			// unread.
			Boot();
			screen = Do("tap button_welcome_login", "tap memberNavNotificationsButton");
			Assert.Contains("[0]\n        unreadIndicator ImageView\n        notificationTitleText TextView \"Low fuel\"", screen);
			Assert.Contains("[1]\n        notificationTitleText TextView \"Generator started\"", screen);
			Assert.Equal(5, Regex.Matches(screen, "unreadIndicator").Count);
		}

		[Fact]
		public void APullToRefreshShowsWhatWasReadElsewhereAndATapOpensTheAssetOnce()
		{
			OpenNotifications("jordan.lee@northwind.example");
			// The last notification is read from the asset's own tab; back does not refresh the
			// list, so it still shows unread.
			var screen = Do("tap list[1]", "tab 2", "tap asset_notifications_list[1]", "back", "back");
			Assert.Contains("== Notifications ==", screen);
			Assert.Contains("unreadIndicator ImageView\n        notificationTitleText TextView \"Refuel delivered\"", screen);

			screen = Do("refresh swipeRefreshBucket");
			// Only a pull to refresh drops the marker from row 5.
			Assert.Contains("[5]\n        notificationTitleText TextView \"Refuel delivered\"", screen);
			// After the refresh, tapping a row opens its asset once, and back returns to the list.
			Assert.Contains("detailPlantNumber TextView \"FT20045\"", Do("tap list[0]"));
			Assert.Contains("== Notifications ==", Do("back"));
		}

		[Fact]
		public void WithNoNotificationsOrNoNetworkTheEmptyMessageShowsAndOpensMySites()
		{
			var screen = OpenNotifications("alex.kim@lakeside.example");
			Assert.Contains("TextView \"Nothing to show\"", screen);
			Assert.DoesNotContain("list ListView", screen);
			Assert.Contains("== MySites ==", Do("tap emptyMessageHolder"));

			Phone.Options.Network = false;
			// Without the network the refresh shows the same empty message.
			Assert.Contains("TextView \"Nothing to show\"", Do("back", "refresh swipeRefreshBucket"));
		}
	}
}
