/*
 * Checks the User Settings pages after logging in as manager1. Open, Next and Select wrap the
 * repeated steps: press a settings button, wait for the expected page and for its list to reach a
 * cell count, then set SelectedItem to the first bound item that matches a predicate. Saves go
 * through each page's "Save" toolbar item. Results are checked in App.Properties, on a reloaded
 * page instance, or on the Store Performance and store summary pages that use the saved choice.
 */
using System.Collections;
using System.Linq;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // User settings: general, store performance items, summary tiles, notification choices.
    public class SettingsTests
    {
        // Opens User Settings and presses the button; the page it opens, once it shows its list.
        static ListView Open<T>(AppHarness harness, string button, int items) where T : Page
        {
            var settings = harness.OpenMenu("User Settings");
            harness.Run(() => AppHarness.Button(settings, button).SendClicked());
            return Next<T>(harness, items);
        }

        /// <summary>
        /// Used both after a button press and after a selection that pushes the next page; the type
        /// name doubles as the wait's description.
        /// </summary>
        static ListView Next<T>(AppHarness harness, int items) where T : Page
        {
            harness.WaitFor(() => harness.CurrentPage is T, typeof(T).Name);
            // The list is taken as soon as the page is current and may still be empty, so its cell
            // count is polled instead of read once.
            var list = AppHarness.All<ListView>(harness.CurrentPage).First();
            harness.WaitFor(() => list.Cells.Count == items, items + " items");
            return list;
        }

        /// <summary>
        /// Selection is driven by setting SelectedItem on the bound object; First throws when
        /// nothing matches, which fails the test with that exception.
        /// </summary>
        static void Select<T>(AppHarness harness, ListView list, System.Func<T, bool> which)
        {
            harness.Run(() => list.SelectedItem = ((IEnumerable)list.ItemsSource).Cast<T>().First(which));
        }

        [Fact]
        public void GeneralSettingsRefuseABadEmailAndSaveAGoodOne()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                // The general page shows three cells, and its first Entry holds the stored e-mail
                // address.
                var list = Open<UserSettingsGeneralPage>(harness, "Set General Settings", 3);
                var page = harness.CurrentPage;
                var email = AppHarness.All<Entry>(list).First();
                Assert.Equal("pat.lee@fenvilio.example", email.Text);

                // The double at sign must be refused with the alert below before anything is
                // saved.
                harness.Run(() => { email.Text = "pat.lee@@store"; AppHarness.Toolbar(page, "Save").Activate(); });
                Assert.Equal("The email entered is not valid, please enter again and resubmit.", harness.WaitForAlert("Invalid Email").Message);

                harness.Run(() => { email.Text = "pat.lee@store.example"; AppHarness.Toolbar(page, "Save").Activate(); });
                // A valid address ends up in App.Properties["EmailAddress"], which is polled
                // because the save completes later.
                harness.WaitFor(() => (string)harness.App.Properties["EmailAddress"] == "pat.lee@store.example", "saved e-mail");
                // Only the earlier Invalid Email alert exists, so the valid save raised no alert
                // of its own.
                Assert.Single(harness.Alerts);
            }
        }

        [Fact]
        public void PerformanceItemChosenInThreeStepsShowsOnTheStorePerformancePage()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var items = Open<UserSettingsStorePerformancePage>(harness, "Set Store Performance", 3);
                var before = harness.CurrentPage;
                // The third item is chosen by index straight from ItemsSource, not through Select,
                // since it is the list's item type that is being edited.
                harness.Run(() => items.SelectedItem = ((IList)items.ItemsSource)[2]);
                // The five offered summary sources are matched by Description, and the choice
                // leads on to the graph selection page.
                Select<StoreSummaryDataSource>(harness, Next<UserSettingsStorePerformanceSelectionPage>(harness, 5), d => d.Description == "Average Check");
                // The graphs and details offered are those of the item's performance type (SALES).
                var graphs = Next<UserSettingsStorePerformanceGraphSelectionPage>(harness, 2);
                Select<StorePerformanceCompleteDataSource>(harness, graphs, d => d.Description == "Average Check");
                var details = Next<UserSettingsStorePerformanceDetailSelectionPage>(harness, 2);
                Select<StoreSummaryDataSource>(harness, details, d => d.Description == "Net Sales");
                harness.Run(() => AppHarness.Toolbar(harness.CurrentPage, "Save").Activate());

                // Saving reloads the items as a new page instance, so the wait compares against
                // the page captured before the edits.
                harness.WaitFor(() => harness.CurrentPage is UserSettingsStorePerformancePage && harness.CurrentPage != before, "reloaded items");
                var saved = AppHarness.All<ListView>(harness.CurrentPage).First();
                harness.WaitFor(() => saved.Cells.Count == 3, "3 items");
                var texts = AppHarness.All<Label>(saved).Select(l => l.Text).ToList();
                // Labels are read in tree order; positions 6 to 8 are the ones the test expects
                // for the third, edited item.
                Assert.Equal(new[] { "Average Check", "Graph: Average Check", "Detail: Net Sales" }, texts.Skip(6).Take(3));

                var performance = harness.OpenMenu("Store Performance");
                // Two matching labels are expected, one for each of the user's two stores.
                harness.WaitFor(() => AppHarness.All<Label>(performance).Count(l => l.Text == "Average Check") == 2, "Average Check for both stores");
            }
        }

        [Fact]
        public void SummaryTileChosenShowsOnTheStoreSummary()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var settings = harness.OpenMenu("User Settings");
                harness.Run(() => AppHarness.Button(settings, "Set Summary Items").SendClicked());
                harness.WaitFor(() => harness.CurrentPage is UserSettingsStoreSummaryDetailPage, "summary settings");
                var tiles = harness.CurrentPage;
                // Ten tiles are expected, six of them still unset.
                harness.WaitFor(() => AppHarness.All<ELLEDORButton>(tiles).Count() == 10, "ten tiles");
                Assert.Equal(6, AppHarness.All<Label>(tiles).Count(l => l.Text == "Not Selected"));

                // The fifth tile is one of the unset ones, so saving a source for it brings the
                // "Not Selected" count from 6 down to 5.
                harness.Run(() => AppHarness.All<ELLEDORButton>(tiles).ElementAt(4).SendClicked());
                var choices = Next<UserSettingsStoreSummaryDetailSelectionPage>(harness, 5);
                Select<StoreSummaryDataSource>(harness, choices, d => d.Description == "Average Check");
                harness.Run(() => AppHarness.Toolbar(harness.CurrentPage, "Save").Activate());
                // Saving returns to the same tiles page instance rather than a new one, so both
                // conditions are checked together.
                harness.WaitFor(() => harness.CurrentPage == tiles && AppHarness.All<Label>(tiles).Count(l => l.Text == "Not Selected") == 5, "saved tile");

                var list = AppHarness.All<ListView>(harness.OpenMenu("Store Performance")).First();
                harness.WaitFor(() => list.Cells.Count == 6, "performance list");
                // The first group header's button opens the first store's summary, where the newly
                // chosen tile must appear.
                harness.Run(() => AppHarness.All<ELLEDORButton>(list.GroupHeaderCells).First().SendClicked());
                harness.WaitFor(() => harness.CurrentPage is StoreSummaryPerformancePage && AppHarness.All<Label>(harness.CurrentPage).Any(l => l.Text == "Average Check"), "Average Check tile");
            }
        }

        [Fact]
        public void NotificationChoicesSavedComeBackOnTheNextLoad()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var list = Open<UserSettingsNotificationSelectionPage>(harness, "Select Notifications", 3);
                var switches = AppHarness.All<Switch>(list).ToList();
                // The first bound item is kept by reference so that a reload can be detected by a
                // new object in its place.
                object loaded = ((IList)list.ItemsSource)[0];
                // The initial states come from the seeded choices for manager1.
                Assert.Equal(new[] { true, false, true }, switches.Select(s => s.IsToggled));

                harness.Run(() =>
                {
                    switches[0].IsToggled = false;
                    switches[1].IsToggled = true;
                    AppHarness.Toolbar(harness.CurrentPage, "Save").Activate();
                });

                // Once saved, the page loads the choices again.
                harness.WaitFor(() => ((IList)list.ItemsSource).Count == 3 && ((IList)list.ItemsSource)[0] != loaded, "saved choices");
                // Leaving the page and opening it again must show the first two switches swapped
                // and the third unchanged.
                harness.Run(() => ELLEDORApplication.PopSynch());
                var again = Open<UserSettingsNotificationSelectionPage>(harness, "Select Notifications", 3);
                Assert.Equal(new[] { false, true, true }, AppHarness.All<Switch>(again).Select(s => s.IsToggled));
            }
        }
    }
}
