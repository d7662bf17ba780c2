/*
 * Navigates the Store Performance start page and the pages reached from it, for the test users
 * manager1 and manager2. Detail, PerformanceList and Items reach the NavigationPage in StartPage's
 * Detail, wait for the list's cell count, and flatten the grouped ItemsSource into a single array
 * in display order. Tests tap group headers or items, then check the pages opened, the chart
 * series, the dial intents sent to Android, and the rows of each period page. Every test waits for
 * StartPage first because Detail casts MainPage to it.
 */
using System;
using System.Collections;
using System.Linq;
using ELLEDOR.Mobile.Objects;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Store performance, store summary and call, graphs, store detail.
    public class StoreTests
    {
        /// <summary>
        /// Throws InvalidCastException when MainPage is not yet a StartPage, which is why callers
        /// wait for it first.
        /// </summary>
        static NavigationPage Detail(AppHarness harness)
        {
            return (NavigationPage)((StartPage)harness.App.MainPage).Detail;
        }

        /// <summary>
        /// The count is of item cells; the tests pass 6 for manager1 and 4 for manager2.
        /// </summary>
        static ListView PerformanceList(AppHarness harness, int items)
        {
            var list = AppHarness.All<ListView>(Detail(harness).CurrentPage).First();
            harness.WaitFor(() => list.Cells.Count == items, items + " performance items");
            return list;
        }

        static StorePerformanceItem[] Items(ListView list)
        {
            // Groups are flattened in order, so index 0 is the first store's first item, and each
            // later store's items follow the earlier store's.
            return ((IEnumerable)list.ItemsSource).Cast<StorePerformanceStoreGroup>().SelectMany(g => g).ToArray();
        }

        [Fact]
        public void StorePerformanceListsThreeItemsPerStoreWithArrowsAndYesterdayReloads()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                var page = Detail(harness).CurrentPage;
                var list = PerformanceList(harness, 6);
                // Today's values are snapshotted so that the switch to yesterday can be detected
                // as a change.
                var today = Items(list).Select(i => i.DisplayValue).ToList();

                Assert.Equal(new[] { "Main Street", "Harbor Road" }, ((IEnumerable)list.ItemsSource).Cast<StorePerformanceStoreGroup>().Select(g => g.Name));
                Assert.Equal(new[] { "Net Sales", "Labor %", "Drive-Thru Time" }, Items(list).Take(3).Select(i => i.Description));
                Assert.All(Items(list), i => Assert.EndsWith("_arrow.png", i.IndicatorImageName));

                harness.Run(() =>
                {
                    // Dismissing the hint stores false under "StorePerformancePageHint", which is
                    // checked below.
                    AppHarness.Button(page, "Don't Show Again").SendClicked();
                    AppHarness.Toolbar(page, "Yesterday").Activate();
                });
                // Yesterday's figures load after the toolbar press, so the test waits until any
                // value differs from the snapshot.
                harness.WaitFor(() => !Items(list).Select(i => i.DisplayValue).SequenceEqual(today), "yesterday's figures");

                // The Yesterday toolbar item moves the app's business date one day back from
                // today.
                Assert.Equal(DateTime.Today.AddDays(-1), harness.App.BusinessDate);
                Assert.Equal(false, harness.App.Properties["StorePerformancePageHint"]);
                Assert.Equal(2, harness.App.StoreLinks.Count);
            }
        }

        [Fact]
        public void StoreSummaryShowsTheTilesAndCallsTheStore()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                var list = PerformanceList(harness, 6);
                // The first group header's button opens the summary of the first store, Main
                // Street.
                harness.Run(() => AppHarness.All<ELLEDORButton>(list.GroupHeaderCells).First().SendClicked());
                harness.WaitFor(() => Detail(harness).CurrentPage is StoreSummaryPerformancePage, "summary page");
                var summary = Detail(harness).CurrentPage;
                harness.WaitFor(() => AppHarness.All<Label>(summary).Any(l => l.Text == "Car Count"), "tiles");

                var texts = AppHarness.All<Label>(summary).Select(l => l.Text).ToList();
                Assert.Equal("Main Street Summary", summary.Title);
                Assert.Contains(texts, t => t != null && t.StartsWith("As of "));
                Assert.Contains("Drive-Thru Time", texts);
                // The dial count is taken before the tap so that the wait only accepts a new
                // intent.
                int dialed = Android.App.AndroidHost.DialIntents.Count;
                // The first button on the summary page is the call button, and it sends a dial
                // intent with the store's tel: URI.
                harness.Run(() => AppHarness.All<ELLEDORButton>(summary).First().SendClicked());
                harness.WaitFor(() => Android.App.AndroidHost.DialIntents.Count > dialed, "dial");
                Assert.Equal("tel:555-0101", Android.App.AndroidHost.DialIntents.Last().Data.ToString());
            }
        }

        [Fact]
        public void GraphsShowTheDayAgainstLastWeekAndATapOpensItsOwnPagesGraphsTabEvenAfterAnUndefinedItem()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager2", "Welcome2");
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                var list = PerformanceList(harness, 4);
                // Tapping an item opens a tabbed graph page whose current tab is the item's own,
                // here "Cars".
                harness.Run(() => list.SendItemTapped(Items(list)[1]));
                harness.WaitFor(() => Detail(harness).CurrentPage is StoreGraphTabbedPage, "graph page");
                var tabs = (TabbedPage)Detail(harness).CurrentPage;
                Assert.Equal("Cars", tabs.CurrentPage.Title);
                // The first child holds the charts and the buttons that switch tabs.
                var graphs = tabs.Children[0];
                harness.WaitFor(() => AppHarness.All<Label>(graphs).Any(l => l.Text == "Last week"), "charts");

                Assert.Contains(AppHarness.All<Label>(graphs), l => l.Text != null && l.Text.StartsWith("Car Count "));
                // Net Sales today, Harbor Road's seed figure 4601 summed by half hour from 06:00:
                // 4601 x 0.0097 = 44.6, then + 4601 x 0.0194 = 89.3 at 06:30, over the seed's 32 slots.
                // The day is the second series; last week's line comes first.
                var series = (ChartSeriesCollection)AppHarness.All<SfChart>(graphs).First().GetValue(SfChart.SeriesProperty);
                // Series index 1 is the day, so index 0 is last week's line.
                var day = series[1].ItemsSource.Cast<ChartDataPoint>().ToList();
                Assert.Equal(32, day.Count);
                // The second point sits half an hour after the first, at 06:30 today.
                Assert.Equal(DateTime.Today.AddHours(6.5), day[1].XValue);
                // Compared to one decimal place, since the sum is built from rounded figures.
                Assert.Equal(44.6 + 89.3, day[1].YValue, 1);
                var buttons = AppHarness.All<ELLEDORButton>(graphs).ToList();
                // The two buttons switch tabs in turn: the first to Sales, the second back to
                // Cars.
                Assert.Equal(2, buttons.Count);
                harness.Run(() => buttons[0].SendClicked());
                harness.WaitFor(() => tabs.CurrentPage.Title == "Sales", "sales tab");
                harness.Run(() => buttons[1].SendClicked());
                harness.WaitFor(() => tabs.CurrentPage.Title == "Cars", "cars tab");

                // Another store's graphs: a tap there leaves the earlier graph page as it was.
                harness.Run(() => ELLEDORApplication.PopSynch());
                // The fourth flattened item opens a graph page of its own, a new instance distinct
                // from tabs.
                harness.Run(() => list.SendItemTapped(Items(list)[3]));
                harness.WaitFor(() => Detail(harness).CurrentPage is StoreGraphTabbedPage && Detail(harness).CurrentPage != tabs, "other graph page");
                var other = (TabbedPage)Detail(harness).CurrentPage;
                harness.Run(() => AppHarness.All<ELLEDORButton>(other.Children[0]).First().SendClicked());
                harness.WaitFor(() => other.CurrentPage.Title == "Sales", "other sales tab");
                // The earlier page keeps its Cars tab, so button taps on the new page do not reach
                // it.
                Assert.Equal("Cars", tabs.CurrentPage.Title);
            }
        }

        [Fact]
        public void StoreDetailShowsDayWeekAndPeriodToDate()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                harness.WaitFor(() => harness.App.MainPage is StartPage, "start page");
                var list = PerformanceList(harness, 6);
                harness.Run(() => list.SendItemTapped(Items(list)[0]));
                harness.WaitFor(() => Detail(harness).CurrentPage is StoreGraphTabbedPage, "graph page");
                // For the first item the current tab is a carousel of three period pages: day,
                // week and period to date.
                var detail = (CarouselPage)((TabbedPage)Detail(harness).CurrentPage).CurrentPage;
                Assert.Equal(3, detail.Children.Count);

                // Each child is sent Appearing so that all three load their rows, not only the one
                // that is shown.
                foreach (var period in detail.Children)
                    harness.Run(() => period.SendAppearing());

                var day = detail.Children[0];
                harness.WaitFor(() => AppHarness.All<Label>(day).Any(l => l.Text == "Total"), "day rows");
                Assert.Contains(AppHarness.All<Label>(day), l => l.Text == "Breakfast");
                // Counts the days of the current week from Monday: Sunday is (0 + 6) % 7 + 1 = 7,
                // Monday is 1, Wednesday is (3 + 6) % 7 + 1 = 3.
                int daysThisWeek = ((int)DateTime.Today.DayOfWeek + 6) % 7 + 1;
                var week = detail.Children[1];
                harness.WaitFor(() => AppHarness.All<Label>(week).Any(l => l.Text == "Total"), "week rows");
                // A day row label is taken to be one with a space at index 3 and a slash, longer
                // than four characters; one such row is expected per day so far.
                Assert.Equal(daysThisWeek, AppHarness.All<Label>(week).Count(l => l.Text != null && l.Text.Length > 4 && l.Text[3] == ' ' && l.Text.Contains("/")));
                var period2 = detail.Children[2];
                harness.WaitFor(() => AppHarness.All<Label>(period2).Any(l => l.Text == "Total"), "period rows");
                // In the format "M/1" only M is a specifier, so July gives "7/1", the first of the
                // current month.
                Assert.Contains(AppHarness.All<Label>(period2), l => l.Text == "Week of " + DateTime.Today.ToString("M/1", System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}
