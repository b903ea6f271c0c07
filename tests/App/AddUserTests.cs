using System.Linq;
using System.Text.RegularExpressions;
using Fenvovex.ROC.Mobile;
using Xunit;

namespace ROC.Tests.App
{
	public class AddUserTests : AppTest
	{
		public AddUserTests(ServerFixture fixture) : base(fixture) { }

		// Fenvovex staff choose the customer (by a filter that finds it alone), walk the setup and open AddUser from MyAccount.
		string OpenAddUser(string customer)
		{
			Boot();
			SignIn("sam.taylor@fenvovex.example");
			Do("type filterText " + customer, "tap SiteSearchList[0]", "tap buttonContinue", "tap continueButton", "tap btnNoThanks");
			return Do("tap addUserButton");
		}

		/// <summary>
		/// Labels come in screen order, so Assert.Equal checks the order of the rows as well as the
		/// names.
		/// </summary>
		static string[] Names(string screen) => Regex.Matches(screen, "mainLabel TextView \"([^\"]*)\"").Select(m => m.Groups[1].Value).ToArray();

		[Fact]
		public void AddUserShowsTheCustomersInvitationsAndUsersAndSendsAnInvite()
		{
			var screen = OpenAddUser("northwind");
			Assert.Contains("customerTextView TextView \"100234 Northwind Builders\"", screen);
			// The first list is the pending invitations. buttonAccepted shows the users, and
			// buttonOverdue shows only the overdue invitations.
			Assert.Equal(new[] { "Drew Patel", "Quinn Harper" }, Names(screen));
			screen = Do("tap buttonAccepted");
			Assert.Equal(new[] { "Jordan Lee", "Casey Brown" }, Names(screen));
			Assert.Contains("subLabel TextView \"jordan.lee@northwind.example\"", screen);
			Assert.Contains("textLabel1 TextView \"Admin\"", screen);
			Assert.Contains("textLabel1 TextView \"User\"", screen);
			Assert.Equal(new[] { "Quinn Harper" }, Names(Do("tap buttonOverdue")));

			// The email is typed in mixed case and appears in lower case in the list below.
			screen = Do("type RecipientNameTextBox Alex Morgan", "type emailEditText Alex.Morgan@northwind.example", "check addAsAdmin", "tap send_invite");
			Assert.Contains("dialog \"Invite sent\"", screen);
			screen = Do("dialog Done");
			Assert.Equal(new[] { "Drew Patel", "Quinn Harper", "Alex Morgan" }, Names(screen));
			Assert.Contains("subLabel TextView \"alex.morgan@northwind.example\"", screen);
			// Done also clears the form.
			Assert.Contains("RecipientNameTextBox EditText \"\"", screen);
		}

		[Fact]
		public void TheInviteIsCheckedBeforeItIsSent()
		{
			OpenAddUser("northwind");
			Assert.Contains("recipientsNameLabel TextView \"Please enter a valid name\"", Do("tap send_invite"));
			// An address with no dot after the @ is rejected.
			Assert.Contains("recipientsEmailLabel TextView \"Please enter a valid email address\"", Do("type RecipientNameTextBox Alex Morgan", "type emailEditText alex.morgan@northwind", "tap send_invite"));
			// The duplicate check ignores case.
			Assert.Contains("recipientsEmailLabel TextView \"This person has already been invited.\"", Do("type emailEditText Drew.Patel@northwind.example", "tap send_invite"));
			var screen = Do("type emailEditText alex.morgan@fenvovex.example", "tap send_invite");
			Assert.Contains("recipientsEmailLabel TextView \"Fenvovex email addresses cannot be invited.\"", screen);
			// A rejected invite opens no dialog and adds no row.
			Assert.DoesNotContain("dialog", screen);
			Assert.DoesNotContain("Alex Morgan", Names(screen));
		}

		[Fact]
		public void FailedRequestsAreReportedAndLeaveNoSpinner()
		{
			OpenAddUser("northwind");
			// Only the registration URL fails here. The failed send and the failed load are each
			// reported as toasts, and the loader must be gone afterwards.
			Constants.FENVOVEX_REG_API_URL = Unreachable + "/reg";
			var screen = Do("type RecipientNameTextBox Blake Ross", "type emailEditText blake.ross@northwind.example", "tap send_invite");
			Assert.Contains("toast: Your request could not be sent. Please try again.", screen);
			Assert.Contains("toast: The data could not be loaded from the server.", screen);
			Assert.DoesNotContain("gifLoader", screen);

			Fixture.PointTheAppHere();
			// The URLs are restored, so only the lost network makes the requests fail.
			Phone.Options.Network = false;
			screen = Do("tap buttonAccepted");
			Assert.Contains("toast: The data could not be loaded from the server.", screen);
			Assert.DoesNotContain("gifLoader", screen);

			screen = Do("back", "tap addUserButton", "type RecipientNameTextBox Blake Ross", "type emailEditText blake.ross@northwind.example", "tap send_invite");
			Assert.Contains("toast: Your request could not be sent. Please try again.", screen);
		}

		[Fact]
		public void InvitationsAndUsersChangeAtTheServerAfterTheirConfirmation()
		{
			var screen = OpenAddUser("lakeside");
			// The seeded invitation is dated 20 days before today, in dd/MM/yyyy. Resending moves
			// it to today.
			Assert.Contains("mainLabel TextView \"Jesse Cole\"\n          subLabel TextView \"jesse.cole@lakeside.example\"\n          rightLabel TextView \"" + System.DateTime.Now.AddDays(-20).ToString("dd/MM/yyyy") + "\"", screen);
			Assert.Contains("newRightButton ImageView mipmap/ic_resend_icon_48x48", screen);
			screen = Do("tap search_user_listview[0]/newRightButton");
			Assert.Contains("dialog \"Do you want to resend this invitation?\"", screen);
			screen = Do("dialog OK");
			Assert.Contains("rightLabel TextView \"" + System.DateTime.Now.ToString("dd/MM/yyyy") + "\"", screen);

			Assert.Contains("dialog \"Do you want to cancel this invitation?\"", Do("tap search_user_listview[0]/newLeftButton"));
			// Cancel in the dialog keeps the invitation, and only OK removes it.
			Assert.Equal(new[] { "Jesse Cole" }, Names(Do("dialog Cancel")));
			Assert.Empty(Names(Do("tap search_user_listview[0]/newLeftButton", "dialog OK")));

			screen = Do("tap buttonAccepted");
			Assert.Contains("mainLabel TextView \"Robin Hale\"", screen);
			Assert.Contains("dialog \"Do you want to make this user an administrator?\"", Do("tap search_user_listview[1]/textLabel1"));
			// Promoting the second user gives two Admin labels, and demoting gives one again.
			Assert.Equal(2, Regex.Matches(Do("dialog OK"), "textLabel1 TextView \"Admin\"").Count);
			Assert.Contains("dialog \"Do you want to make this user a basic user?\"", Do("tap search_user_listview[1]/textLabel1"));
			Assert.Equal(1, Regex.Matches(Do("dialog OK"), "textLabel1 TextView \"Admin\"").Count);
			Assert.Contains("dialog \"Do you want to remove this user?\"", Do("tap search_user_listview[1]/newRightButton"));
			Assert.Equal(new[] { "Alex Kim" }, Names(Do("dialog OK")));
		}
	}
}
