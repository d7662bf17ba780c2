/*
 * Covers notifications, store messages, sending a store message to all stores, and manager monitor
 * messages. These pages use grouped lists, so the local Items flattens the groups instead of using
 * AppHarness.Items. LoadedList waits for a known seed subject to appear inside the list's cells
 * before the test acts on it. Detail reads the page currently shown in the start page's
 * navigation.
 */
using System.Collections;
using System.Linq;
using Android.App;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Notifications, store messages, sending one, manager monitor messages.
    public class MessagesTests
    {
        static NavigationPage Detail(AppHarness harness)
        {
            // The start page's detail is a NavigationPage whose CurrentPage is the page being
            // shown.
            return (NavigationPage)((StartPage)harness.App.MainPage).Detail;
        }

        static ListView LoadedList(AppHarness harness, Page page, string text)
        {
            // The first ListView on the page is taken. The wait is for a label with that text
            // anywhere inside its cells, which shows the load has reached the list.
            var list = AppHarness.All<ListView>(page).First();
            harness.WaitFor(() => AppHarness.All<Label>(list).Any(l => l.Text == text), text);
            return list;
        }

        static T[] Items<T>(ListView list)
        {
            // ItemsSource is a list of groups, each itself enumerable; for groups [a, b] and [c]
            // the result is [a, b, c].
            return ((IEnumerable)list.ItemsSource).Cast<IEnumerable>().SelectMany(g => g.Cast<T>()).ToArray();
        }

        [Fact]
        public void TappingANotificationMarksItReceivedLowersTheBadgeAndOpensStoreMessagesAndClearAllEmptiesTheList()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var page = harness.OpenMenu("Notifications");
                var list = LoadedList(harness, page, "New store message");
                // The badge is set to 3 so the decrement that follows the tap can be seen.
                harness.Run(() => PlatformObjects.SetBadgeNumber(3));

                harness.Run(() => list.SendItemTapped(Items<NotificationDetailItem>(list).First(i => i.Title == "New store message")));

                harness.WaitFor(() => Detail(harness).CurrentPage is MobileAppMessagesPage, "store messages");
                // The last broadcast the host recorded carries badge_count "2", which is 3 minus
                // the one notification marked received.
                Assert.Equal("2", AndroidHost.Broadcasts.Last().Extras.GetString("badge_count"));
                // The tapped notification is removed from the list it was tapped in.
                Assert.DoesNotContain(Items<NotificationDetailItem>(list), i => i.Title == "New store message");
                var reopened = harness.OpenMenu("Notifications");
                // Reopening reloads from the server, and two notifications remain.
                var reloaded = LoadedList(harness, reopened, "Shift change");
                Assert.Equal(2, Items<NotificationDetailItem>(reloaded).Length);
                harness.Run(() => AppHarness.Button(reopened, "Clear All").SendClicked());
                // Clear All empties the reloaded list.
                harness.WaitFor(() => Items<NotificationDetailItem>(reloaded).Length == 0, "empty list");
            }
        }

        [Fact]
        public void StoreMessagesListsOnlyTheMessagesOfTheUsersStores()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager2", "Welcome2");
                var page = harness.OpenMenu("Store Messages");
                var list = LoadedList(harness, page, "New menu");

                // manager2 sees only the message of their own store.
                Assert.Equal(new[] { "New menu" }, Items<MobileAppMessage>(list).Select(m => m.Subject));
                harness.Run(() => AppHarness.Toolbar(page, "Message All User Stores").Activate());
                // The seed does not enable store messaging for manager2, so sending to all stores
                // is refused with an alert instead of opening the send page.
                Assert.Equal("Store messaging is not enabled", harness.WaitForAlert("Store Messaging").Message);
            }
        }

        [Fact]
        public void SendingAStoreMessageToAllStoresNeedsASubjectAndListsItForEachStore()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var page = harness.OpenMenu("Store Messages");
                var list = LoadedList(harness, page, "Inventory count");
                harness.Run(() => AppHarness.Toolbar(page, "Message All User Stores").Activate());
                // For manager1, the toolbar action pushes the send page onto the detail.
                var send = Detail(harness).CurrentPage;
                Assert.IsType<SendMobileAppMessagePage>(send);

                // Send with an empty subject raises an alert and stays on the send page.
                harness.Run(() => AppHarness.Button(send, "Send").SendClicked());
                Assert.Equal("This message has no subject", harness.WaitForAlert("Message Not Sent").Message);
                harness.Run(() =>
                {
                    AppHarness.All<Entry>(send).First().Text = "Holiday hours";
                    AppHarness.All<Editor>(send).First().Text = "Open until 10 PM on Friday";
                    AppHarness.Button(send, "Send").SendClicked();
                });

                // A successful send pops back to the list page.
                harness.WaitFor(() => Detail(harness).CurrentPage == page, "back on the list");
                // The message is listed once for each of the user's two stores.
                harness.WaitFor(() => Items<MobileAppMessage>(list).Count(m => m.Subject == "Holiday hours") == 2, "one per store");
                // Store ids are sorted so the comparison does not depend on list order.
                Assert.Equal(new[] { "101", "102" }, Items<MobileAppMessage>(list).Where(m => m.Subject == "Holiday hours").Select(m => m.StoreId).OrderBy(s => s));
            }
        }

        [Fact]
        public void ManagerMonitorMessagesAreWrittenForAChosenStoreUpdatedAndDeletedAfterAConfirm()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var page = harness.OpenMenu("Manager Monitor");
                var list = LoadedList(harness, page, "Fryer check");
                harness.Run(() => AppHarness.Toolbar(page, "New Manager Monitor Message").Activate());
                var compose = Detail(harness).CurrentPage;
                var stores = AppHarness.All<ListView>(compose).First();
                // The store chooser is filled asynchronously; two cells means both of the user's
                // stores are there.
                harness.WaitFor(() => stores.Cells.Count == 2, "the user's stores");
                harness.Run(() =>
                {
                    AppHarness.Toolbar(compose, "To...").Activate();
                    // Tapping the store marks it chosen, and OK confirms the choice.
                    stores.SendItemTapped(((IEnumerable)stores.ItemsSource).Cast<Store>().First(s => s.Name == "Harbor Road"));
                    AppHarness.Button(compose, "OK").SendClicked();
                    AppHarness.All<Entry>(compose).First().Text = "Ice machine";
                    AppHarness.All<Editor>(compose).First().Text = "Clean the ice machine tonight";
                });
                string hostName = harness.App.HostName;
                // HostName is pointed at an address where the send fails, as the failure alert
                // awaited next shows. It is restored before the retry.
                harness.App.HostName = "localhost:1";
                harness.Run(() => AppHarness.Button(compose, "Send").SendClicked());
                harness.WaitForAlert("Send Message Failure");
                // The busy state must clear after the failure before Send is pressed again.
                harness.WaitFor(() => !((BaseIsBusyContentPage)compose).IsLoadingData, "busy message hidden after the failed send");
                harness.App.HostName = hostName;
                harness.Run(() => AppHarness.Button(compose, "Send").SendClicked());
                Assert.Equal("The message was sent", harness.WaitForAlert("Send Message Success").Message);
                harness.WaitFor(() => Items<MobileAppMessage>(list).Any(m => m.Subject == "Ice machine"), "new message listed");
                // Only the chosen store's id, 102, is on the new message.
                Assert.Equal("102", Items<MobileAppMessage>(list).Single(m => m.Subject == "Ice machine").StoreId);

                harness.Run(() => list.SendItemTapped(Items<MobileAppMessage>(list).First(m => m.Subject == "Fryer check")));
                harness.WaitFor(() => Detail(harness).CurrentPage != page, "message opened");
                // Opening a message shows a busy state on the list page, which has to clear before
                // editing.
                harness.WaitFor(() => !((BaseIsBusyContentPage)page).IsLoadingData, "busy message hidden on the list");
                var edit = Detail(harness).CurrentPage;
                harness.Run(() =>
                {
                    AppHarness.All<Entry>(edit).First().Text = "Fryer check (updated)";
                    AppHarness.Button(edit, "Update").SendClicked();
                });
                harness.WaitForAlert("Update Success");
                // Fryer check was listed for both stores, and the update renames both copies.
                harness.WaitFor(() => Items<MobileAppMessage>(list).Count(m => m.Subject == "Fryer check (updated)") == 2, "updated for both stores");

                // From here on, the delete confirmation is answered with accept; before this,
                // alerts got the cancel button.
                harness.AcceptAlerts = true;
                harness.Run(() => list.SendItemTapped(Items<MobileAppMessage>(list).First(m => m.Subject == "Ice machine")));
                harness.WaitFor(() => Detail(harness).CurrentPage != page, "message opened");
                harness.Run(() => AppHarness.Button(Detail(harness).CurrentPage, "Delete").SendClicked());
                harness.WaitForAlert("Delete Message Success");
                // Once deleted, the message is no longer listed under any store.
                harness.WaitFor(() => !Items<MobileAppMessage>(list).Any(m => m.Subject == "Ice machine"), "deleted");
            }
        }
    }
}
