/*
 * Builds a tabbed view for one store: a graph tab first, then one carousel tab for each of Item1,
 * Item2 and Item3 whose DetailCode is not UNDEF. The idx argument picks the tab selected at the
 * start and sets the starting flags passed to the graph page and the carousels. StoreGraphDetail
 * messages sent by the graph page switch tabs, using either an ICarouselIndexPage's Index or a
 * plain int. Making the graph tab current again refreshes it.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using System.ServiceModel;
using System.Linq;

namespace FenviLio
{
    public class StoreGraphTabbedPage : TabbedPage
    {
        /// <summary>
        /// Kept so that messages are accepted only from this graph page, and so it can be refreshed
        /// when its tab becomes current.
        /// </summary>
        StoreSummaryGraphsPage _GraphPage;

        public StoreGraphTabbedPage(StorePerformance s) : 
            this(s, 0)
        {
        }

        public StoreGraphTabbedPage(StorePerformance s, int idx)
        {
            // Batching groups the tab additions into one update, committed before CurrentPage is
            // set.
            BatchBegin();

            // gets overridden by the store summary graph page...
            this.Title = String.Format("{0} Graph and Detail", s.StoreName);

            // True only when the graph tab at position 0 opens first.
            var gIsReal = idx == 0;
            _GraphPage = new StoreSummaryGraphsPage(s, gIsReal);
            // This only sets icons for iOS for now!!
            if (Device.RuntimePlatform == Device.iOS)
            {
                _GraphPage.Icon = "line_chart.png";
            }
            else
            {
                _GraphPage.Icon = ""; 
            }
            this.Children.Add(_GraphPage);

            var item1 = s.Item1;
            var item2 = s.Item2;
            var item3 = s.Item3;

            if (item1.DetailCode != "UNDEF")
            {
                // The hint flag compares idx with the item number, whereas Children[idx] uses tab
                // position, so the two agree only when no earlier item was skipped.
                var page = new BaseStoreDetailCarouselPage(s, item1, idx == 1);

                // Use the tab description from the item
                page.Title = item1.TabDescription;
                page.Icon = GetIconForDetail(item1.DetailType);

                this.Children.Add(page);
            }
            if (item2.DetailCode != "UNDEF")
            {
                var page = new BaseStoreDetailCarouselPage(s, item2, idx == 2);

                // Use the tab description from the item
                page.Title = item2.TabDescription;
                page.Icon = GetIconForDetail(item2.DetailType);

                this.Children.Add(page);
            }
            if (item3.DetailCode != "UNDEF")
            {
                var page = new BaseStoreDetailCarouselPage(s, item3, idx == 3);

                // Use the tab description from the item
                page.Title = item3.TabDescription;
                page.Icon = GetIconForDetail(item3.DetailType);

                this.Children.Add(page);
            }

            MessagingCenter.Subscribe<Page, ICarouselIndexPage>(
                this,
                "StoreGraphDetail",
                (Page sender, ICarouselIndexPage arg) =>
                {
                    // Index is used as a tab position, and a value at or beyond the tab count
                    // throws.
                    this.CurrentPage = Children[arg.Index];
                }, _GraphPage);

            // A second subscription under the same message name handles senders that pass a bare
            // tab index.
            MessagingCenter.Subscribe<Page, int>(
                this,
                "StoreGraphDetail",
                (Page sender, int arg) =>
                {
                    this.CurrentPage = Children[arg];
                }, _GraphPage);

            BatchCommit();

            // idx must be below the tab count; for example, with one UNDEF item there are three
            // tabs, so idx 3 throws.
            this.CurrentPage = Children[idx];
        }

        /// <summary>
        /// Maps known detail codes to tab labels and returns any other code unchanged, so LAS gives
        /// Labor and XYZ stays XYZ.
        /// </summary>
        private string GetTitleForDetail(string detCode)
        {
            var retVal = detCode;

            switch (detCode)
            {
                case "SAF":
                    retVal = "Sales";
                    break;

                case "DOTD":
                    retVal = "SOS";
                    break;

                case "LAS":
                    retVal = "Labor";
                    break;

                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// On iOS, known codes map to image file names and any other code is used as the file name
        /// itself. Other platforms get an empty icon.
        /// </summary>
        private string GetIconForDetail(string detCode)
        {
            var retVal = detCode;

            if (Device.RuntimePlatform == Device.iOS)
            {
                switch (detCode)
                {
                    case "SAF":
                        retVal = "banknotes.png";
                        break;

                    case "DOTD":
                        retVal = "car.png";
                        break;

                    case "LAS":
                        retVal = "alarm_clock.png";
                        break;

                    case "QSR":
                        retVal = "restaurant_city.png";
                        break;

                    default:
                        break;
                }
            }
            else
            {
                retVal = ""; // only for iOS for now
            }

            return retVal;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        /// <summary>
        /// Refreshes the graph each time its tab becomes the current page.
        /// </summary>
        protected override void OnCurrentPageChanged()
        {
            base.OnCurrentPageChanged();
            if (CurrentPage == _GraphPage)
            {
                _GraphPage.Refresh();
            };
        }
    }
}
