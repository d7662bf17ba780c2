/*
 * Covers log in, forgot password, forgot username and change password by driving the app the way a
 * person would. Each test builds a fresh AppHarness, which starts its own server process and data
 * folder, launches the app, and fills entries or presses buttons inside Run so the input arrives
 * on the main thread. WaitFor then polls for the page or alert that should follow. The user names
 * and passwords come from the server's seed. Anything the server would mail is checked by reading
 * its log.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Log in, forgot password, forgot username, change password.
    public class AccountTests
    {
        /// <summary>
        /// Three refusals: a wrong password, a disabled account, and an empty password. Each case
        /// expects its own alert message, and the login page stays as MainPage.
        /// </summary>
        [Theory]
        [InlineData("manager1", "wrong", "Failed Login")]
        [InlineData("former", "Welcome4", "This User Account is Disabled")]
        [InlineData("manager1", "", "Username and Password are required")]
        public void LoginRefusesAndStaysOnTheLoginPage(string userName, string password, string message)
        {
            using (var harness = new AppHarness())
            {
                // LaunchAndLogIn waits until a LoginPage has been set as MainPage twice before
                // filling the entries; the harness ties the second one to the server having
                // answered the ping.
                harness.LaunchAndLogIn(userName, password);

                // The alert is matched by its message rather than its title. WaitFor retries for
                // up to 30 seconds while holding the Pages and Alerts locks.
                harness.WaitFor(() => harness.Alerts.Any(a => a.Message == message), message);
                // Checked only after the alert has appeared, so the refused attempt has already
                // been answered.
                Assert.IsType<LoginPage>(harness.App.MainPage);
                Assert.False(harness.App.IsLoggedIn);
            }
        }

        [Fact]
        public void LoginWithARequiredPasswordChangeOpensChangePasswordThenTheStartPage()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("newhire", "Welcome3");
                // WaitForAlert(title) returns the latest alert with that title. The harness
                // answers it at once with the cancel button, because AcceptAlerts is false.
                Assert.Equal("You must change your password", harness.WaitForAlert("Login").Message);
                harness.WaitFor(() => harness.App.MainPage is ChangePasswordPage, "change password page");

                // The login password is the current one. The new password fills both the new and
                // the confirm entries.
                ChangePassword(harness, harness.App.MainPage, "Welcome3", "Newhire7");

                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                Assert.True(harness.App.IsLoggedIn);
            }
        }

        [Fact]
        public void ForgotPasswordSetsATemporaryPasswordThatMustBeChanged()
        {
            using (var harness = new AppHarness())
            {
                harness.Launch();
                // Waiting for the second LoginPage ensures the page whose entries are filled next
                // is the one now shown.
                harness.WaitFor(() => harness.Pages.Count(p => p is LoginPage) == 2, "login page");
                var login = harness.App.MainPage;
                harness.Run(() =>
                {
                    // The first Entry is the user name field, the same one LogIn fills.
                    AppHarness.All<Entry>(login).First().Text = "manager1";
                    // Tap fires the label's first TapGestureRecognizer.
                    AppHarness.Tap(AppHarness.All<Label>(login).First(l => l.Text == "Forgot Password?"));
                });
                harness.WaitFor(() => harness.App.MainPage is ChangePasswordPage, "change password page");
                string line = harness.Server.WaitForLog("temporary password for manager1");
                // The temporary password is the last space-separated word of the log line; a line
                // ending in " Tmp12" would give "Tmp12".
                string temporary = line.Substring(line.LastIndexOf(' ') + 1);

                // The password from before the reset is now refused, so the first attempt must
                // raise the Password alert and leave the same page open for a second try.
                ChangePassword(harness, harness.App.MainPage, "Welcome1", "Manager9");
                Assert.Equal("Change Password Failed", harness.WaitForAlert("Password").Message);
                ChangePassword(harness, harness.App.MainPage, temporary, "Manager9");

                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
            }
        }

        [Fact]
        public void ForgotUsernameSendsTheNamesOfThatEmailOrSaysItCouldNot()
        {
            using (var harness = new AppHarness())
            {
                harness.Launch();
                harness.WaitFor(() => harness.Pages.Count(p => p is LoginPage) == 2, "login page");
                var login = harness.App.MainPage;
                harness.Run(() => AppHarness.Tap(AppHarness.All<Label>(login).First(l => l.Text == "Forgot Username?")));
                // The forgot username page is pushed modally on the login page's own Navigation,
                // so its single modal entry is that page.
                harness.WaitFor(() => login.Navigation.ModalStack.Count == 1, "forgot username page");
                var forgot = (ForgotUsernamePage)login.Navigation.ModalStack[0];

                // An email with no account gets the failure alert; the second email belongs to the
                // seed user whose names the log must list.
                Send(harness, forgot, "nobody@fenvilio.example");
                Assert.Equal("An email could not be sent at this time, please try again later.", harness.WaitForAlert("Forgot Username").Message);
                Send(harness, forgot, "pat.lee@fenvilio.example");

                // A successful send pops the modal page.
                harness.WaitFor(() => login.Navigation.ModalStack.Count == 0, "page closed");
                Assert.Contains("user names manager1, newhire", harness.Server.WaitForLog("user names"));
            }
        }

        static void Send(AppHarness harness, Page forgot, string email)
        {
            // The entry and the Send click happen in one main-thread action, in that order.
            harness.Run(() =>
            {
                AppHarness.All<Entry>(forgot).First().Text = email;
                AppHarness.Button(forgot, "Send").SendClicked();
            });
        }

        /// <summary>
        /// Entries are taken in order: current password, new password, confirmation. The new
        /// password is written twice so the confirmation matches. The method is internal, so other
        /// test classes in the assembly can call it.
        /// </summary>
        internal static void ChangePassword(AppHarness harness, Page page, string current, string next)
        {
            harness.Run(() =>
            {
                var entries = AppHarness.All<Entry>(page).ToList();
                entries[0].Text = current;
                entries[1].Text = next;
                entries[2].Text = next;
                AppHarness.Button(page, "Set Password").SendClicked();
            });
        }
    }
}
