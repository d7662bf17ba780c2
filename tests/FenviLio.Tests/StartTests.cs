/*
 * Checks the start paths and server connectivity through an AppHarness. The cases are a host with
 * no server, a relaunch after login, menu contents that differ per user, the Check Server Status
 * page's refresh pings, and logout. Failing requests are produced by swapping HostName to
 * "localhost:1" and restoring it before going on. Server side effects are read through
 * harness.Server.WaitForLog, and the page log is cleared before a relaunch so only the pages shown
 * from then on are checked.
 */
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Start, server status, logout.
    public class StartTests
    {
        [Fact]
        public void StartWithNoServerEndsOnLoginPageWithServerProblemAlert()
        {
            // The harness is pointed at a host with no server, so the first request at launch
            // fails.
            using (var harness = new AppHarness("localhost:1"))
            {
                harness.Launch();

                var alert = harness.WaitForAlert();

                Assert.Equal("Server Problem", alert.Title);
                // SpinUntil gives up after 5000 ms without failing; the assertion after it reports
                // the failure.
                SpinWait.SpinUntil(() => harness.App.MainPage is LoginPage, 5000);
                Assert.IsType<LoginPage>(harness.App.MainPage);
            }
        }

        [Fact]
        public void StartLoggedInLoadsTheUsersSettingsAndOpensStorePerformanceWithTheMenu()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                harness.Pages.Clear();

                // A second launch while logged in must go straight to StartPage without showing
                // LoginPage.
                harness.Launch();

                harness.WaitFor(() => harness.Pages.OfType<StartPage>().Any(), "start page");
                Assert.DoesNotContain(harness.Pages, p => p is LoginPage);
                // The user's settings are loaded again at start: the saved e-mail and the Manager
                // Monitor flag, which adds its menu entry.
                Assert.Equal("pat.lee@fenvilio.example", harness.App.Properties["EmailAddress"]);
                Assert.True(harness.App.EnableManagerMonitorScreens);
                var menu = AppHarness.All<MenuCell>(harness.App.MainPage).Select(c => c.Text).ToList();
                Assert.Contains("Manager Monitor", menu);
                Assert.IsType<StorePerformancePage>(((NavigationPage)((StartPage)harness.App.MainPage).Detail).CurrentPage);
                // The server logs the start for manager1 together with the logged-in state it was
                // given.
                Assert.Contains("logged in: True", harness.Server.WaitForLog("for manager1"));
            }
        }

        [Fact]
        public void MenuHidesManagerMonitorWhenTheUsersSettingDisablesIt()
        {
            using (var harness = new AppHarness())
            {
                // manager2's settings disable Manager Monitor while leaving other entries such as
                // User Messages.
                harness.LaunchAndLogIn("manager2", "Welcome2");
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");

                var menu = AppHarness.All<MenuCell>(harness.App.MainPage).Select(c => c.Text).ToList();
                Assert.DoesNotContain("Manager Monitor", menu);
                Assert.Contains("User Messages", menu);
            }
        }

        [Fact]
        public void CheckServerStatusShowsAFailedPingOfflineAndGoesOnlineBackToTheStartPage()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var status = (ServerNotAvailablePage)harness.OpenMenu("Check Server Status");
                var list = AppHarness.All<ListView>(status).First();
                Assert.Contains(AppHarness.All<Label>(status), l => l.Text == "Online");
                string hostName = harness.App.HostName;
                // Switching to an unreachable host makes the next refresh ping fail.
                harness.App.HostName = "localhost:1";

                harness.Run(() => list.RefreshCommand.Execute(null));

                Assert.Equal("The server is currently unavailable, please try again later", harness.WaitForAlert("Server Not Reachable").Message);
                // The busy state must be cleared after a failed ping as well, not only after a
                // successful one.
                harness.WaitFor(() => !status.IsLoadingData, "busy message hidden");
                Assert.Contains(AppHarness.All<Label>(status), l => l.Text == "Offline");
                // The original host is restored so the second refresh succeeds and the label
                // returns to Online.
                harness.App.HostName = hostName;
                harness.Run(() => list.RefreshCommand.Execute(null));
                harness.WaitFor(() => AppHarness.All<Label>(status).Any(l => l.Text == "Online"), "online");
                harness.WaitFor(() => !status.IsLoadingData, "busy message hidden after the ping");
                harness.Pages.Clear();

                // Going online must rebuild the start page, which the cleared page log shows.
                harness.Run(() => AppHarness.Button(status, "Go Online").SendClicked());

                harness.WaitFor(() => harness.Pages.OfType<StartPage>().Any(), "start page");
            }
        }

        [Fact]
        public void LogoutReturnsToLoginAndTheNextStartAsksToLogIn()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                harness.OpenMenu("Logout");

                // Logout swaps MainPage synchronously, so it is checked without a wait.
                Assert.IsType<LoginPage>(harness.App.MainPage);
                Assert.False(harness.App.IsLoggedIn);
                harness.Server.WaitForLog("logged in: False");
                harness.Pages.Clear();
                harness.Launch();
                // After logout a relaunch must ask for a login again and show no StartPage.
                harness.WaitFor(() => harness.Pages.Count(p => p is LoginPage) == 2, "login page");
                Assert.DoesNotContain(harness.Pages, p => p is StartPage);
            }
        }
    }
}
