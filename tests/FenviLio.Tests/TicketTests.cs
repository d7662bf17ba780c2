/*
 * Drives the support-case screens end to end through an AppHarness: it logs in, opens the case
 * list from the menu, acts on pickers, buttons, entries and list taps inside harness.Run, and
 * polls with WaitFor until the expected page or state appears. Helpers find controls by type, and
 * find pickers by an item they offer. The first test updates an existing case and checks the
 * detail page shown after saving. The second checks validation, a failed load and a failed save
 * while the host name points nowhere reachable, then a successful new case that heads the
 * refreshed list.
 */
using System.Linq;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Support cases: list, thread, update, new case.
    public class TicketTests
    {
        /// <summary>
        /// Reads the items bound to the list at call time, so repeated calls see each reload.
        /// </summary>
        static SupportTicket[] Cases(ListView list)
        {
            return AppHarness.Items<SupportTicket>(list);
        }

        /// <summary>
        /// Takes the first ListView and waits until it holds exactly the given count, so the
        /// initial load has finished before the test acts; the count also labels the wait, e.g. "2
        /// cases".
        /// </summary>
        static ListView CaseList(AppHarness harness, Page page, int cases)
        {
            var list = AppHarness.All<ListView>(page).First();
            harness.WaitFor(() => Cases(list).Length == cases, cases + " cases");
            return list;
        }

        /// <summary>
        /// Finds a picker by an item it offers, e.g. the status picker by "Closed" and the assignee
        /// picker by "manager2"; First throws if no picker offers that item.
        /// </summary>
        static Picker Picker(Page page, string item)
        {
            return AppHarness.All<Picker>(page).First(p => p.Items.Contains(item));
        }

        /// <summary>
        /// Label texts in page order, so a value can be read at the index after its caption.
        /// </summary>
        static string[] Texts(Page page)
        {
            return AppHarness.All<Label>(page).Select(l => l.Text).ToArray();
        }

        [Fact]
        public void CaseOpensWithItsThreadAndAnUpdateChangesStatusAssignmentAndThreadAndAddsTheChosenParticipants()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var page = harness.OpenMenu("CommLynX");
                var list = CaseList(harness, page, 2);
                Assert.Equal("CommLynX", page.Title);
                // Selecting case 1001 in the list is what opens its detail page.
                harness.Run(() => list.SelectedItem = Cases(list).First(c => c.TicketNumber == 1001));
                harness.WaitFor(() => harness.CurrentPage is TicketsDetailPage, "case");
                var detail = harness.CurrentPage;
                Assert.Equal("CommLynX Case 1001", detail.Title);
                Assert.Contains("The left fryer does not heat up.", Texts(detail));
                // The assignee picker starts on the current assignee, manager1.
                Assert.Equal("manager1", Picker(detail, "manager2").SelectedItem);

                harness.Run(() =>
                {
                    Picker(detail, "Closed").SelectedItem = "Closed";
                    Picker(detail, "manager2").SelectedItem = "manager2";
                    Picker(detail, "Participant").SelectedItem = "Participant";
                    AppHarness.Button(detail, "Add/Remove/View Users Selected").SendClicked();
                });
                // The participant chooser is the list whose cells are ParticipantViewCell, present
                // once the Add/Remove button was clicked.
                var chooser = AppHarness.All<ListView>(detail).First(l => l.Cells.OfType<ParticipantViewCell>().Any());
                var support = AppHarness.Items<ELLEDOR.Mobile.Data.AllELLEDORUsers>(chooser).First(u => u.FullName == "Lee Chan");
                harness.Run(() => chooser.SendItemTapped(support));
                var picked = chooser.Cells.First(c => c.BindingContext == support);
                // A tapped participant shows in bold with plus.png, marking it as chosen.
                Assert.Equal(FontAttributes.Bold, AppHarness.All<Label>(picked).Single().FontAttributes);
                Assert.Equal("plus.png", ((FileImageSource)AppHarness.All<Image>(picked).Single().Source).File);
                harness.Run(() =>
                {
                    // The last Entry on the detail page takes the new thread message.
                    AppHarness.Button(detail, "OK").SendClicked();
                    AppHarness.All<Entry>(detail).Last().Text = "Fryer fixed.";
                    AppHarness.Button(detail, "Save").SendClicked();
                });
                Assert.Equal("The Case was updated", harness.WaitForAlert("Save Case Success").Message);
                // Saving shows a fresh detail page, so the wait needs a different instance than
                // the old one.
                harness.WaitFor(() => harness.CurrentPage is TicketsDetailPage && harness.CurrentPage != detail, "updated case");
                var texts = Texts(harness.CurrentPage);
                Assert.Equal("manager2", texts[System.Array.IndexOf(texts, "Assigned To:") + 1]);
                Assert.Equal("Closed", texts[System.Array.IndexOf(texts, "Status:") + 1]);
                Assert.Contains("Fryer fixed.", texts);
                // The participant label ends each name with a newline; replacing newlines with "|"
                // gives "Sam Diaz|Pat Lee|Jo Park|Lee Chan|", so Lee Chan is appended after the
                // existing three.
                Assert.Contains(texts, t => t != null && t.Replace(System.Environment.NewLine, "|") == "Sam Diaz|Pat Lee|Jo Park|Lee Chan|");
            }
        }

        [Fact]
        public void NewCaseNeedsAnAssignedUserAndIsListedUnderThePickedStoreOnceSaved()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var page = harness.OpenMenu("CommLynX");
                var list = CaseList(harness, page, 2);
                // Opened while the server can't be reached: the page stops loading.
                string hostName = harness.App.HostName;
                harness.App.HostName = "localhost:1";
                harness.Run(() => AppHarness.Toolbar(page, "New Case").Activate());
                harness.WaitFor(() => harness.CurrentPage is TicketsNewPage, "new case");
                // The busy flag must clear even though the load failed.
                harness.WaitFor(() => !((BaseIsBusyContentPage)harness.CurrentPage).IsLoadingData, "busy message hidden after the failed load");
                harness.Run(() => ELLEDORApplication.PopSynch());
                harness.WaitFor(() => harness.CurrentPage == page, "case list");
                harness.App.HostName = hostName;

                harness.Run(() => AppHarness.Toolbar(page, "New Case").Activate());
                harness.WaitFor(() => harness.CurrentPage is TicketsNewPage, "new case");
                var create = harness.CurrentPage;
                // Waits until the subject pick list offers "Payroll", i.e. the pick lists have
                // loaded.
                harness.WaitFor(() => AppHarness.All<Picker>(create).Any(p => p.Items.Contains("Payroll")), "pick lists");

                // Saving with nothing picked is refused before any request.
                harness.Run(() => AppHarness.Button(create, "Save").SendClicked());
                Assert.Equal("Please select a user to assign the case.", harness.WaitForAlert("No User Assigned!").Message);
                // A user picked before any store, and a failed save: the form stays as it was.
                harness.App.HostName = "localhost:1";
                harness.Run(() =>
                {
                    Picker(create, "Pat Lee").SelectedItem = "Pat Lee";
                    AppHarness.Button(create, "Save").SendClicked();
                });
                harness.WaitForAlert("Save Case Failed");
                // A failed save leaves the same form instance open.
                Assert.Same(create, harness.CurrentPage);
                harness.App.HostName = hostName;

                harness.Run(() =>
                {
                    // This time the store is set first and the user is picked after it.
                    Picker(create, "Harbor Road").SelectedItem = "Harbor Road";
                    Picker(create, "Pat Lee").SelectedItem = "Pat Lee";
                    Picker(create, "Payroll").SelectedItem = "Payroll";
                    AppHarness.All<Entry>(create).Last().Text = "Tips are missing on the last check.";
                    AppHarness.Button(create, "Save").SendClicked();
                });
                Assert.Equal("The case was added", harness.WaitForAlert("Save Case Success").Message);
                harness.WaitFor(() => harness.CurrentPage is TicketsDetailPage, "the new case");
                // The saved case opens at once, with its new number in the title.
                Assert.Equal("CommLynX Case 1003", harness.CurrentPage.Title);
                Assert.Contains("Tips are missing on the last check.", Texts(harness.CurrentPage));

                harness.Run(() => ELLEDORApplication.PopSynch());
                harness.WaitFor(() => harness.CurrentPage == page, "case list");
                // The list is reloaded through its refresh command before it is counted.
                harness.Run(() => list.RefreshCommand.Execute(null));
                harness.WaitFor(() => Cases(list).Length == 3, "3 cases");
                // The new case heads the list, opened with status "Open" under the picked store.
                Assert.Equal(new object[] { 1003, "Payroll", "Open", "Harbor Road" },
                    new object[] { Cases(list)[0].TicketNumber, Cases(list)[0].Subject, Cases(list)[0].Status, Cases(list)[0].StoreName });
            }
        }
    }
}
