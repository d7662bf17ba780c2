/*
 * Builds a page that stacks three graphs, one per row, each tied to one of the three headers in a
 * StorePerformance; each graph sits in a colored Frame under a transparent button that, when
 * tapped, briefly shrinks the frame and sends a "StoreGraphDetail" message carrying that graph.
 * The constructor binds a StoreSummaryGraphViewModel and shows a busy message, and GetDataComplete
 * clears it when the view model raises GetDataCompleted. OnAppearing and Refresh both run the view
 * model's LoadDataObjectCommand.
 */
using System;

using Xamarin.Forms;
using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
    /// <summary>
    /// Page showing the labor, speed of service and sales graphs of a store.
    /// </summary>
	public class StoreSummaryGraphsPage : BaseIsBusyContentPage
	{
        StoreSummaryGraphViewModel ViewModel
        {
            // Yields null whenever BindingContext holds anything other than a
            // StoreSummaryGraphViewModel.
            get { return BindingContext as StoreSummaryGraphViewModel; }
        }
        /// <summary>
        /// Creates a transparent button over the graph that tells the system to pull up the detail graph.
        /// </summary>
        private ELLEDORButton GetGridButton(object tag, ICarouselIndexPage idxpg, Frame f)
        {
            ELLEDORButton retVal = new ELLEDORButton
            {
                Tag = tag,
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            // The press animation takes 100 ms in total: the frame shrinks to 95% in 50 ms, then
            // returns to full size in 50 ms. Only then is the message sent, so any subscriber
            // handling navigation receives it after the animation.
            retVal.Clicked += async (sender, e) => {

                // handles the button click
                await f.ScaleTo(.95, 50, Easing.CubicOut);
                await f.ScaleTo(1, 50, Easing.CubicIn);

                //go to new page
                MessagingCenter.Send<Page, ICarouselIndexPage>(this, "StoreGraphDetail", idxpg);
            };

            return retVal;
        }
        private Grid GetCtrlGrid(Grid ctrl, Frame f)
        {
            Grid retVal = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // A single star-sized cell lets the graph and the button share the same space, with
            // the button on top because it is added second.
            retVal.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            retVal.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // add the graph and the button over it to the same cell.
            retVal.Children.Add(ctrl, 0, 1, 0, 1);

            // The Grid is cast to ICarouselIndexPage; if the passed control does not implement it,
            // this cast throws InvalidCastException.
            ELLEDORButton elledorBtn = GetGridButton(null, (ICarouselIndexPage)ctrl, f);
            retVal.Children.Add(elledorBtn, 0, 1, 0, 1);

            return retVal;
        }
        public StoreSummaryGraphsPage(StorePerformance s, bool loadingDashboard)
        {
            // When loadingDashboard is false, no busy message is shown here, but GetDataComplete
            // still calls HideBusyMessage when data arrives.
            if (loadingDashboard)
                ShowBusyMessage("Loading Store Data");

            Title = "Graph Summary";
            var vm = new StoreSummaryGraphViewModel(s.StoreId, ELLEDORApplication.Current.BusinessDate);
            // This subscription must come before any load command runs, or the busy message would
            // never be cleared.
            vm.GetDataCompleted += GetDataComplete;


            BindingContext = vm;

            // create the individual graphs.
            ctrlGraph ctrlLaborGraph = new ctrlGraph(1);
            ctrlGraph ctrlSosGraph = new ctrlGraph(2);
            ctrlGraph ctrlSalesGraph = new ctrlGraph(3);

            //  Determine what platform and set the top padding.  IOS needs extra space to account for status bar.
            int iOffset = 0;
            // On iOS, 20 extra units of top padding keep the first graph below the status bar.
            if (Device.RuntimePlatform == Device.iOS)
                iOffset = 20;
            else
                iOffset = 0;

            var lsFrame = GetGraphFrame(s.Item1, ctrlLaborGraph, 1);
            // Indices count only the headers whose DetailCode is not "UNDEF". For example, if
            // Item1 is "UNDEF", the speed-of-service graph gets 1 instead of 2.
            var sosFrame = GetGraphFrame(s.Item2, ctrlSosGraph, s.Item1.DetailCode == "UNDEF" ? 1 : 2);
            // Starts at 3 and goes down by one for each earlier "UNDEF" header. If neither is
            // "UNDEF", the index is 3; if only Item1 is, 2; if both are, 1.
            var salFrame = GetGraphFrame(s.Item3, ctrlSalesGraph, (s.Item1.DetailCode == "UNDEF" ? 2 : 3) - (s.Item2.DetailCode == "UNDEF" ? 1 : 0));

            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5, iOffset + 5, 5, 5)
            };
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // outergrid refers to the same Grid object, not a copy.
            Grid outergrid = grid;
            outergrid.Children.Add(lsFrame, 0, 1, 0, 1);
            outergrid.Children.Add(sosFrame, 0, 1, 1, 2);
            outergrid.Children.Add(salFrame, 0, 1, 2, 3);

            InsertContent(outergrid);
        }
        private Frame GetGraphFrame(IStoreDetailHeader h, ctrlGraph graph, int index)
        {

            graph.VerticalOptions = LayoutOptions.FillAndExpand;
            graph.HorizontalOptions = LayoutOptions.FillAndExpand;

            var clrBack = Color.Transparent;
            graph.Index = index;

            // get the background color by detail type.
            switch (h.DetailType)
            {
                case "LAS":
                    clrBack = ColorUtils.LaborBackgroundColor;
                    break;
                case "SAF":
                    clrBack = ColorUtils.SalesBackgroundColor;
                    break;
                case "QSR":
                case "DOTD":
                    clrBack = ColorUtils.SOSBackgroundColor;
                    break;
                default:
                    // For an unrecognized DetailType, the frame keeps a transparent background and
                    // gets no graph or button, so its row shows nothing tappable.
                    graph = null;
                    break;
            }
            var retVal = new Frame();
            if (graph != null)
            {
                retVal.Padding = new Thickness(0);
                retVal.BackgroundColor = clrBack;
                retVal.HasShadow = true;
                retVal.Content = GetCtrlGrid(graph, retVal);

            }
            else
            {
                retVal.BackgroundColor = clrBack;
            }

            return retVal;
        }
        /// <summary>
        /// Pulls new data for graphs.  Needed to include a try/catch because on Android. when clicking the refresh button too rapidly it will cause PageSlider
        /// to crash
        /// </summary>
        public override void Refresh()
        {
            // All work runs on the main thread. If the command throws, the busy message is hidden
            // instead of staying on screen.
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    ShowBusyMessage("Loading Store Data");
                    ViewModel.LoadDataObjectCommand.Execute(null);
                }
                catch
                {
                    HideBusyMessage();
                }
            });
        }
        protected override void OnAppearing()
        {
            // Reloading is skipped when there is no view model, when it reports that nothing more
            // can be loaded, or when a load is already running.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
                return;

            ViewModel.LoadDataObjectCommand.Execute(null);
        }

        private void GetDataComplete(object sender, EventArgs e)
        {
            // Runs when the view model raises GetDataCompleted, closing the message shown by the
            // constructor or by Refresh.
            HideBusyMessage();
        }
	}
}
