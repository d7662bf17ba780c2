/*
 * Shows store performance as a grouped, pull-to-refresh list bound to a StorePerformanceViewModel,
 * beneath the busy and hint overlays of BaseIsBusyContentPage. The constructor connects the view
 * model's start and completion events to the busy message and binds the page's IsLoadingData to
 * the model's IsBusy. It adds Refresh, Today and Yesterday controls, as a button bar on iOS or as
 * secondary toolbar items elsewhere. Today and Yesterday change the application's BusinessDate
 * before reloading through LoadDataObjectCommand, and selecting a row pushes a
 * StoreGraphTabbedPage for that row.
 */
using System;
using System.Linq;
using Xamarin.Forms;


using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class StorePerformancePage:BaseIsBusyContentPage
	{
		/// <summary>
		/// Null whenever BindingContext isn't a StorePerformanceViewModel.
		/// </summary>
		StorePerformanceViewModel ViewModel { get { return BindingContext as StorePerformanceViewModel; } }

        public override string HintText
        {
            get
            {
                return Environment.NewLine + "This page will display up to 3 quick view pieces of information about a store.  Clicking on the header will bring you to the Store Performance Summary Page, which allows you to view more store detail.  Clicking a detail row under the header will bring you to daily numbers for the store with graphical representation." + Environment.NewLine + Environment.NewLine + "NOTE: You may customize the data sources by going to User Settings in the menu and scrolling to Store Performance. From here, click Set Store Performance.";
            }
        }

        /// <summary>
        /// Key under which the base class stores this page's show-again choice for the hint.
        /// </summary>
        public override string HintProperty
        {
            get
            {
                return "StorePerformancePageHint";
            }
        }

		public StorePerformancePage()
		{
            // The hint overlay already exists from the base constructor, so setting ShowingHint
            // here shows it at once.
            ShowHint();

			var model = new StorePerformanceViewModel();
            model.GetDataCompleted += GetDataComplete;
            model.GetDataStarted += GetDataStarted;

			BindingContext = model;

			// The page's BindingContext is now the model, so this ties IsLoadingData to the
			// model's IsBusy; the busy overlay therefore follows IsBusy as well as the started and
			// completed handlers.
			SetBinding(IsLoadingDataProperty, new Binding("IsBusy"));

			ListView storeList = new ListView(ListViewCachingStrategy.RecycleElement);
			storeList.ItemTemplate = new DataTemplate(typeof(StorePerformanceViewCell));
		
			// Pull-to-refresh runs LoadDataObjectCommand, and IsRefreshing follows IsBusy one way,
			// so the pull spinner stops when the model finishes.
			storeList.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			storeList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "DataObject");
            storeList.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.OneWay);

			// Groups come from DataObject, and each group header shows that group's Name.
			storeList.GroupDisplayBinding = new Binding("Name");
			storeList.GroupHeaderTemplate = new DataTemplate(typeof(StorePerformanceHeaderCell));

			storeList.BackgroundColor = Color.White;

			storeList.IsGroupingEnabled = true;
			storeList.IsPullToRefreshEnabled = true;

			storeList.ItemSelected += (sender, e) => {
				// Clearing SelectedItem at the end raises ItemSelected again with null, which
				// returns here; clearing it lets the same row be tapped again.
				if (e.SelectedItem == null) return;
				
				var streamView = e.SelectedItem as StorePerformanceItem;
				// Pushes only for a StorePerformanceItem, and only when
				// ELLEDORApplication.IsPushing is false.
				if (streamView != null && !ELLEDORApplication.IsPushing)
				{
					ELLEDORApplication.PushSynch (new StoreGraphTabbedPage (streamView.PerformanceObj, streamView.Index));
				}

				((ListView)sender).SelectedItem = null;
			};

			var refresh = "";

			// Only the Android Refresh toolbar item gets an icon.
			if (Xamarin.Forms.Device.RuntimePlatform == "Android") {
				refresh = "ic_refresh_black_24dp.png";
			} else {
				refresh = "";
			}

			StackLayout topLayout = new StackLayout() { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, Orientation = StackOrientation.Vertical, Padding = new Thickness(0) };
			
			// iOS gets a row of buttons above the list inside topLayout; other platforms get
			// secondary toolbar items and show the list alone.
			if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
			{
				StackLayout buttonLayout = new StackLayout() { HorizontalOptions = LayoutOptions.FillAndExpand, Orientation = StackOrientation.Horizontal, Padding = new Thickness(1) } ;
				ELLEDORButton button = new ELLEDORButton () { HorizontalOptions = LayoutOptions.FillAndExpand, CornerRadius = 0, Opacity = .5, BackgroundColor = ColorUtils.LightNordaRoGreen };
				button.Text = "Refresh";
				button.Clicked += (sdr, eva) => { Refresh (); };
				buttonLayout.Children.Add(button);

				button = new ELLEDORButton () { HorizontalOptions = LayoutOptions.FillAndExpand, CornerRadius = 0, Opacity = .5, BackgroundColor = ColorUtils.LightNordaRoGreen };
				button.Text = "Today";
				// DateTime.Now.Date drops the time of day; Yesterday subtracts one day from that
				// midnight.
				button.Clicked += (sdr, eva) => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date; Refresh (); };
				buttonLayout.Children.Add(button);

				button = new ELLEDORButton () { HorizontalOptions = LayoutOptions.FillAndExpand, CornerRadius = 0, Opacity = .5, BackgroundColor = ColorUtils.LightNordaRoGreen };
				button.Text = "Yesterday";
				button.Clicked += (sdr, eva) => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date.AddDays(-1); Refresh (); };
				buttonLayout.Children.Add(button);

				topLayout.Children.Add(buttonLayout);
			}
			else
			{
				var refreshButton = new ToolbarItem("Refresh", refresh, () => { Refresh (); }, 0, 0);
				refreshButton.Order = ToolbarItemOrder.Secondary;
				this.ToolbarItems.Add(refreshButton);

				var todayButton = new ToolbarItem("Today", "", () => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date; Refresh (); }, 0, 0);
				todayButton.Order = ToolbarItemOrder.Secondary;
				this.ToolbarItems.Add(todayButton);

				var yesterdayButton = new ToolbarItem("Yesterday", "", () => { ELLEDORApplication.Current.BusinessDate = DateTime.Now.Date.AddDays(-1); Refresh (); }, 0, 0);
				yesterdayButton.Order = ToolbarItemOrder.Secondary;
				this.ToolbarItems.Add(yesterdayButton);

			}


			// Either way the view goes in at index 0, beneath the overlays.
			if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
			{
				topLayout.Children.Add(storeList);
				InsertContent(topLayout);
			}
			else
			{
				InsertContent(storeList);
			}

		}

        protected override void OnAppearing()
        {
            // Loads only when the list is empty and no load is running, so returning to a page
            // that already has data doesn't reload it.
            if (ViewModel != null && ViewModel.CanLoadMore && !ViewModel.IsBusy && ViewModel.DataObject.Count == 0)
            {
                ForceLayout();
                ViewModel.LoadDataObjectCommand.Execute(null);
            }
        }

		public override void Refresh()
		{
			// The command runs on the main thread, so this can be called from button and toolbar
			// callbacks or from elsewhere.
			Device.BeginInvokeOnMainThread(() => { ViewModel.LoadDataObjectCommand.Execute(null); });
		}

        private void GetDataComplete(object sender, EventArgs e)
        {
            // Runs after each completed load: it hides the busy overlay and then, when an FCM
            // token is set, registers that token with the app server together with the device id.
            HideBusyMessage();

            if (ELLEDORApplication.FCMToken != "")
            {
                WSMethods.RegisterWithAppServer(ELLEDORApplication.FCMToken, 
                                                "FCM",
                                                ELLEDORApplication.DeviceId,
                                                null);
            }
        }

        private void GetDataStarted(object sender, EventArgs e)
        {
            ShowBusyMessage("Loading Store Performance");
        }

	}
}
