/*
 * Covers the user mailbox: listing, reading, deleting, restoring, replying, forwarding and
 * composing. The helpers chain as follows: Mailbox opens the menu page and waits for an exact
 * message count, Show switches folders through a toolbar item, and Open selects a message and
 * waits for the read page. Lists are loaded asynchronously, so every check waits on a count or a
 * page instead of reading once. manager1's In-Box holds two messages to start with.
 */
using System.Linq;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Mailbox, reading a message, writing a message.
    public class MailTests
    {
        static MobileEmployeeMessage[] Messages(ListView list)
        {
            // AppHarness.Items retries while the app is changing ItemsSource on the main thread,
            // so the snapshot is never half-built.
            return AppHarness.Items<MobileEmployeeMessage>(list);
        }

        // Opens User Messages; its list once it shows that many messages.
        static ListView Mailbox(AppHarness harness, int messages)
        {
            var list = AppHarness.All<ListView>(harness.OpenMenu("User Messages")).First();
            // Waiting for the exact count makes sure the asynchronous load has finished, not just
            // started.
            harness.WaitFor(() => Messages(list).Length == messages, messages + " messages");
            return list;
        }

        static void Show(AppHarness harness, Page mailbox, ListView list, string folder, int messages)
        {
            harness.Run(() => AppHarness.Toolbar(mailbox, folder).Activate());
            // The condition is (Title != "In-Box") == (folder != "In-Box"). For "Sent Items", the
            // title must have moved off "In-Box"; for "In-Box", it must be back. The count must
            // also match.
            harness.WaitFor(() => mailbox.Title != "In-Box" == (folder != "In-Box") && Messages(list).Length == messages, folder);
        }

        static Page Open(AppHarness harness, ListView list, string subject)
        {
            // Setting SelectedItem is how a message is opened; the read page then replaces the
            // detail's current page.
            harness.Run(() => list.SelectedItem = Messages(list).First(m => m.Subject == subject));
            harness.WaitFor(() => harness.CurrentPage is ReadMessagePage, "read page");
            return harness.CurrentPage;
        }

        [Fact]
        public void InboxOpensAMessageAsReadAndDeleteAndRestoreMoveIt()
        {
            using (var harness = new AppHarness())
            {
                // The restore prompt later in this test has to be accepted for the message to move
                // back.
                harness.AcceptAlerts = true;
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var list = Mailbox(harness, 2);
                var mailbox = harness.CurrentPage;
                // Kept so that the reload after returning can be recognised by a different item at
                // index 0.
                var unread = Messages(list)[0];
                Assert.Equal(new[] { "Shift swap", "Training done" }, Messages(list).Select(m => m.Subject));
                // Unread messages carry DarkNordaRoGreen as their ReadColor, and read ones become
                // Transparent.
                Assert.Equal(ColorUtils.DarkNordaRoGreen, unread.ReadColor);

                var read = Open(harness, list, "Shift swap");
                Assert.Contains("From: Sam Diaz", AppHarness.All<Label>(read).Select(l => l.Text));
                // PopSynch leaves the read page; the In-Box reloads with the opened message now
                // marked read.
                harness.Run(() => ELLEDORApplication.PopSynch());
                harness.WaitFor(() => Messages(list).Length == 2 && Messages(list)[0] != unread, "reloaded In-Box");
                Assert.Equal(Color.Transparent, Messages(list)[0].ReadColor);

                // All reaches the cells' ContextActions, and the Delete item is picked by its
                // BindingContext, so it is the second message's menu.
                harness.Run(() => AppHarness.All<Xamarin.Forms.MenuItem>(list).First(m => m.Text == "Delete" && m.BindingContext == Messages(list)[1]).Activate());
                harness.WaitFor(() => Messages(list).Length == 1, "one message left");
                // Deleted Items then shows 2: the message just deleted and one already in that
                // folder.
                Show(harness, mailbox, list, "Deleted Items", 2);
                // Selecting a deleted message asks to restore it; AcceptAlerts answers yes, so the
                // folder drops to one.
                harness.Run(() => list.SelectedItem = Messages(list).First(m => m.Subject == "Training done"));
                Assert.Equal("Would you like to restore this message?", harness.WaitForAlert("Restore").Message);
                harness.WaitFor(() => Messages(list).Length == 1, "restored");
                // The restored message brings the In-Box back to two.
                Show(harness, mailbox, list, "In-Box", 2);
            }
        }

        [Fact]
        public void ReplyGoesToTheSenderForwardToTheChosenUserAndDeleteClosesTheMessage()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var list = Mailbox(harness, 2);
                var mailbox = harness.CurrentPage;
                var read = Open(harness, list, "Shift swap");

                harness.Run(() => AppHarness.Toolbar(read, "Reply").Activate());
                harness.WaitFor(() => harness.CurrentPage is ComposeMessagePage, "reply");
                var reply = harness.CurrentPage;
                // A reply prefills the subject with "RE: " and names the original sender as
                // recipient.
                Assert.Equal("RE: Shift swap", AppHarness.All<Entry>(reply).First().Text);
                Assert.Contains("Sam Diaz", AppHarness.All<Label>(reply).Select(l => l.Text));
                harness.Run(() => AppHarness.Button(reply, "Send").SendClicked());
                // Sending returns to the read page, which is then reused for Forward and Delete.
                harness.WaitFor(() => harness.CurrentPage == read, "sent");

                harness.Run(() => AppHarness.Toolbar(read, "Forward").Activate());
                harness.WaitFor(() => harness.CurrentPage is ComposeMessagePage, "forward");
                var forward = harness.CurrentPage;
                var model = (ComposeMessageViewModel)forward.BindingContext;
                // Recipients load asynchronously, so the test waits for manager2 before choosing.
                harness.WaitFor(() => model.FilteredRecipients.Any(r => r.UserName == "manager2"), "recipients");
                harness.Run(() =>
                {
                    // The chooser is found by its ItemsSource, because the page holds more than
                    // one ListView.
                    AppHarness.All<ListView>(forward).First(l => l.ItemsSource == model.FilteredRecipients).SelectedItem = model.FilteredRecipients.First(r => r.UserName == "manager2");
                    AppHarness.Button(forward, "OK").SendClicked();
                    AppHarness.Button(forward, "Send").SendClicked();
                });
                harness.WaitFor(() => harness.CurrentPage == read, "forwarded");
                // The busy state must clear before Delete, so the toolbar action is not pressed
                // while the forward is still finishing.
                harness.WaitFor(() => !((ReadMessagePage)read).IsLoadingData, "no busy message");

                harness.Run(() => AppHarness.Toolbar(read, "Delete").Activate());
                harness.WaitFor(() => harness.CurrentPage == mailbox, "closed");
                // After the delete, the In-Box holds one message. Sent Items holds three: the
                // reply, the forward and one message that was already there.
                Show(harness, mailbox, list, "In-Box", 1);
                Show(harness, mailbox, list, "Sent Items", 3);
                Assert.Contains(Messages(list), m => m.RecipientString == "Sam Diaz" && m.Subject == "RE: Shift swap");
                Assert.Contains(Messages(list), m => m.Subject == "FW: Shift swap");
            }
        }

        [Fact]
        public void NewMessageGoesToTheChosenUserWithItsPriorityAndTheSenderSeesItRead()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var list = Mailbox(harness, 2);
                harness.Run(() => AppHarness.Toolbar(harness.CurrentPage, "New Message").Activate());
                harness.WaitFor(() => harness.CurrentPage is ComposeMessagePage, "compose");
                var compose = harness.CurrentPage;
                var model = (ComposeMessageViewModel)compose.BindingContext;
                harness.WaitFor(() => model.FilteredRecipients.Any(r => r.UserName == "manager2"), "recipients");
                // Group lines in the recipient list come from the seed's restaurants and stores;
                // only those with IsGroupLine are compared.
                Assert.Equal(new[] { "Restaurants", "Main Street - Service Positions", "Harbor Road - Service Positions" },
                    model.Recipients.Where(r => r.IsGroupLine).Select(r => r.FullName));

                // Without a recipient, Send does nothing.
                harness.Run(() => AppHarness.Button(compose, "Send").SendClicked());
                // The chooser is located by its ItemsSource, the same way as in the forward test.
                var chooser = AppHarness.All<ListView>(compose).First(l => l.ItemsSource == model.FilteredRecipients);
                harness.Run(() =>
                {
                    chooser.SelectedItem = model.FilteredRecipients.First(r => r.UserName == "manager2");
                    AppHarness.Button(compose, "OK").SendClicked();
                    AppHarness.All<Entry>(compose).First().Text = "Harbor Road count";
                    AppHarness.All<Editor>(compose).First().Text = "Done by noon please";
                    // The first Switch sets the priority, which the receiver sees as "!" in
                    // PriorityText.
                    AppHarness.All<Switch>(compose).First().IsToggled = true;
                });
                // The page is still the compose page after the first Send without a recipient.
                Assert.Same(compose, harness.CurrentPage);
                harness.Run(() => AppHarness.Button(compose, "Send").SendClicked());
                harness.WaitFor(() => !(harness.CurrentPage is ComposeMessagePage), "sent");

                // Logout returns to the login page, so LogIn can fill it directly without another
                // Launch.
                harness.OpenMenu("Logout");
                harness.LogIn("manager2", "Welcome2");
                var inbox = Mailbox(harness, 2);
                var received = Messages(inbox)[0];
                // The sender is shown by display name, not by user name.
                Assert.Equal(new[] { "Harbor Road count", "Pat Lee", "!" }, new[] { received.Subject, received.SenderDisplayName, received.PriorityText });
                // Opening the message as manager2 marks it read, which the sender sees next.
                Open(harness, inbox, "Harbor Road count");

                harness.OpenMenu("Logout");
                harness.LogIn("manager1", "Welcome1");
                var sent = Mailbox(harness, 2);
                Show(harness, harness.CurrentPage, sent, "Sent Items", 2);
                var open = Open(harness, sent, "Harbor Road count");
                // The read time label starts with today's date in MM-dd-yyyy form. It appears only
                // once the receiver's read has been recorded.
                harness.WaitFor(() => AppHarness.All<Label>(open).Any(l => l.Text != null && l.Text.StartsWith(System.DateTime.Today.ToString("MM-dd-yyyy"))), "read time");
            }
        }
    }
}
