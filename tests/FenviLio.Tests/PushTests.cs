/*
 * Drives the app through an AppHarness to check push handling from start to finish. A token
 * refresh registers the device with the test server. Firebase and older GCM messages post
 * notifications, which the test reads back from the NotificationManager. Starting the launcher
 * activity with a notification extra routes the user through login. Each test builds its own
 * harness in a using block, so it is disposed when the test ends. Assertions read what the Android
 * host records (posted notifications, broadcasts, started activities) and the harness's log of
 * pages shown.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Firebase.Messaging;
using FenviLio.Droid;
using FenviLio.Droid.PushNotifications;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Push: token registration, a push posts a notification and sets the badge, its tap
    // opens Notifications; a start from a notification while logged out ends on the login page,
    // and on Notifications once logged in.
    public class PushTests
    {
        /// <summary>
        /// Looked up from the application context on each read; Posted is read both by the key 0
        /// and through Values, so it is keyed rather than a plain list.
        /// </summary>
        static NotificationManager Notifications
        {
            get { return (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService); }
        }

        [Fact]
        public void APushPostsANotificationWithItsNumberSetsTheBadgeAndItsTapOpensNotifications()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                // Registration waits for the start page so the token refresh runs for a logged-in
                // user; the server log line for this device must name manager1.
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                harness.Run(() => new FirebaseIIDService().OnTokenRefresh());
                Assert.Contains("for manager1", harness.Server.WaitForLog("of device " + ELLEDORApplication.DeviceId));

                // The leading count in the title is what the number and the badge below are
                // expected to carry.
                harness.Run(() => new FCMMessagingService().OnMessageReceived(new RemoteMessage("fcm", "3 new messages", "Sales below target",
                    new Dictionary<string, string> { ["type"] = "SabreToothNotification" })));

                // posted keeps this first notification object, so its ContentIntent can still be
                // sent after the second push replaces key 0.
                var posted = Notifications.Posted[0];
                Assert.Equal("3 new messages", posted.Title);
                Assert.Equal("Sales below target", posted.Text);
                Assert.Equal(3, posted.Number);
                // The badge goes out as a broadcast whose extra holds the count as a string, not
                // an int.
                Assert.Equal("3", AndroidHost.Broadcasts.Last().Extras.GetString("badge_count"));
                // A title without a count still posts, with the count 1.
                harness.Run(() => new FCMMessagingService().OnMessageReceived(new RemoteMessage("fcm", "New messages", "Labor over target", new Dictionary<string, string>())));
                // The second push reuses key 0, so Posted[0] now holds it rather than the first
                // one.
                Assert.Equal(1, Notifications.Posted[0].Number);
                Assert.Equal("Labor over target", Notifications.Posted[0].Text);
                // Clearing the page log lets the wait below see only pages created by the tap.
                harness.Pages.Clear();
                harness.Run(() => posted.ContentIntent.Send());
                harness.WaitFor(() => harness.Pages.OfType<StartPage>().Any(), "start page");
                Assert.IsType<NotificationDetailPage>(((NavigationPage)((StartPage)harness.App.MainPage).Detail).CurrentPage);
            }
        }

        [Fact]
        public void TheOlderGcmPushPostsItsLines()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var data = new Bundle();
                foreach (var pair in new Dictionary<string, string> { ["title"] = "2 new messages", ["messageline1"] = "Main Street", ["messageline2"] = "Harbor Road", ["messageline3"] = "", ["messageline4"] = "", ["messageline5"] = "", ["messagesummary"] = "2 stores" })
                    data.PutString(pair.Key, pair.Value);

                harness.Run(() => new MyGcmListenerService().OnMessageReceived("gcm", data));

                // Values.Last reads the latest posting without depending on its key.
                var posted = Notifications.Posted.Values.Last();
                Assert.Equal(new[] { "Main Street", "Harbor Road" }, posted.Lines);
                Assert.Equal(2, posted.Number);
            }
        }

        [Fact]
        public void StartingFromANotificationWhileLoggedOutEndsOnTheLoginPageThenOnNotifications()
        {
            using (var harness = new AppHarness())
            {
                // The activity is resolved as the launcher of the app assembly, the same one a
                // notification start would use.
                var launcher = AndroidHost.LauncherActivity(typeof(MainActivity).Assembly);
                var intent = new Intent(Android.App.Application.Context, launcher);
                // The extra carries the same type value the push data uses, so the app treats this
                // start as coming from a notification.
                intent.PutExtra("type", "SabreToothNotification");

                Android.App.Application.Context.StartActivity(intent);

                harness.WaitFor(() => AndroidHost.Activities.Any(a => a is NotificationActivity), "notification activity");
                // The wait needs exactly two LoginPage entries in the page log, and no StartPage
                // may have been shown before the login below.
                harness.WaitFor(() => harness.Pages.Count(p => p is LoginPage) == 2, "login page");
                Assert.DoesNotContain(harness.Pages, p => p is StartPage);
                harness.LogIn("manager1", "Welcome1");
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                Assert.IsType<NotificationDetailPage>(((NavigationPage)((StartPage)harness.App.MainPage).Detail).CurrentPage);
            }
        }
    }
}
