/*
 * Shows messages grouped by store, with pull-to-refresh, and opens SendManagerMonitorMessagePage
 * in two ways. A "new" action opens it with null. Tapping a row first fetches that message's store
 * list and opens it with the message. The constructor creates the view model and subscribes to its
 * start and completion events to show and hide the busy message. It also binds the list to the
 * view model's DataObject, IsBusy, Title and LoadDataObjectCommand. On iOS the new action is a
 * button above the list; elsewhere it is a secondary toolbar item. OnAppearing and Refresh trigger
 * the load.
 */
using System;
using System.Collections.Generic;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;

namespace FenviLio
{
	public class ManagerMonitorMessagingPage : BaseIsBusyContentPage
	{
		/// <summary>
		/// This keeps the tapped message so the asynchronous store-list callback knows which
		/// message to fill. A second tap before the first reply arrives replaces it.
		/// </summary>
		private MobileAppMessage _SelectedMessage;

		/// <summary>
		/// Returns null if the binding context is not this view model type, which OnAppearing
		/// checks for.
		/// </summary>
		private ManagerMonitorMessageViewModel ViewModel
		{
			get { return BindingContext as ManagerMonitorMessageViewModel; }
		}

		public ManagerMonitorMessagingPage()
		{
			var viewModel = new ManagerMonitorMessageViewModel();
			viewModel.GetDataCompleted += GetDataComplete;
			viewModel.GetDataStarted += GetDataStarted;
			BindingContext = viewModel;

			SetBinding(IsLoadingDataProperty, new Binding("IsBusy"));
						
			var dataListView = new ListView
			{
				ItemTemplate = new DataTemplate(typeof(ManagerMonitorMessageViewCell))
			};
			dataListView.SetBinding(TitleProperty, "Title");
			dataListView.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			dataListView.SetBinding(ListView.ItemsSourceProperty, "DataObject");
			// The binding is OneWay, so the view model's IsBusy drives the spinner. Pulling to
			// refresh runs LoadDataObjectCommand rather than writing IsRefreshing back.
			dataListView.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.OneWay);
			dataListView.GroupDisplayBinding = new Binding("StoreName");
			dataListView.GroupHeaderTemplate = new DataTemplate(typeof(MobileAppMessageHeaderCell));
			dataListView.HasUnevenRows = true;
			dataListView.IsGroupingEnabled = true;
			dataListView.IsPullToRefreshEnabled = true;
			dataListView.SeparatorColor = ColorUtils.DarkNordaRoGreen;
			dataListView.BackgroundColor = Color.White;

		  dataListView.ItemSelected += (sender, e) => 
			{
				// Setting SelectedItem to null below raises ItemSelected again with null. This
				// return stops that second event from starting another request.
				if (e.SelectedItem == null)
				{
					return;
				}

				ShowBusyMessage("Loading...");
				_SelectedMessage = (sender as ListView).SelectedItem as MobileAppMessage;
				// The store list is requested by message id. Navigation happens only in
				// GetMMCurrentStoreCSLCompleted, and only when the response parses successfully.
				WSMethods.GetMMCurrentStoreCSL(_SelectedMessage.MobileAppMessageId, GetMMCurrentStoreCSLCompleted);
				
				(sender as ListView).SelectedItem = null;
				return;
			};

            var mainGrid = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Vertical,
				Padding = new Thickness(0)
			};

			StackLayout reportLayout = null;

			// The runtime platform string is compared directly with "iOS". Every other platform
			// takes the toolbar branch.
			if(Device.RuntimePlatform == "iOS")
			{
				reportLayout = (new StackLayout()
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Orientation = StackOrientation.Horizontal,
					Padding = new Thickness(1)
				});
				var reportButton = new ELLEDORButton
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					CornerRadius = 0,
					Opacity = .5,
					BackgroundColor = ColorUtils.LightNordaRoGreen,
					Text = "New Manager Monitor Message",					
				};
				
				reportButton.Clicked += (sender, e) =>
				{
					// The page is pushed only when IsPushing is false.
					if (!ELLEDORApplication.IsPushing)
					{
						ELLEDORApplication.PushSynch(new SendManagerMonitorMessagePage(null));
					}
				};

				reportLayout.Children.Add(reportButton);

                mainGrid.Children.Add(reportLayout);
                mainGrid.Children.Add(dataListView);
                InsertContent(mainGrid);
			}
			else
			{
				ToolbarItems.Add(new ToolbarItem("New Manager Monitor Message", "", () =>
				{
					if (!ELLEDORApplication.IsPushing)
					{
						ELLEDORApplication.PushSynch(new SendManagerMonitorMessagePage(null));
					}
				}, ToolbarItemOrder.Default) { Order = ToolbarItemOrder.Secondary });
                InsertContent(dataListView);
			}

			
		}

      
      private void GetMMCurrentStoreCSLCompleted(object sender, GetMMCurrentStoreCSLCompletedEventArgs e)
      {
			string errorMessage = String.Empty;

			List<BaseObject> storeTable = null;

			if (e.Error != null)
			{
				errorMessage = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				errorMessage = "Canceled";
			};

			// The busy message is hidden before any checks, so on an error, a cancel or an
			// unparsed response the tap simply ends with no navigation and no notice.
			Device.BeginInvokeOnMainThread(() => HideBusyMessage());

			if (String.IsNullOrEmpty(errorMessage))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
					if (response.Parsed && response.Result)
					{
						storeTable = response.GetTable("Stores");
                        Device.BeginInvokeOnMainThread(async () =>
                        {
					           // The message's existing list is reused and cleared, so reopening
					           // the same message does not duplicate its stores.
					           if (_SelectedMessage.StoreList == null)
						          _SelectedMessage.StoreList = new List<Store>();
					           else
						          _SelectedMessage.StoreList.Clear();
					
					      foreach (Stores store in storeTable)
					      {
						      Store newStore = new Store()
						      {
							      StoreNumber = store.StoreNumber,
							      StoreId = store.StoreId,
							      Name = store.Name,                 
						      };
						
						      _SelectedMessage.StoreList.Add(newStore);
						    
					         }
					
					         // The page is pushed inside the same main-thread block, after the
					         // store list has been filled.
					         ELLEDORApplication.PushSynch(new SendManagerMonitorMessagePage(_SelectedMessage));
                        });
					}
				}
			}
		}
      

		protected override void OnAppearing()
		{
			// The load is skipped when there is no view model, when CanLoadMore is false, or when
			// a load is already running.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
				return;

			ForceLayout();

			ViewModel.LoadDataObjectCommand.Execute(null);
		}
		
		public override void Refresh()
		{
			// The command is posted to the main thread, so callers on other threads can request a
			// reload.
			Device.BeginInvokeOnMainThread(() =>
				{
					ViewModel.LoadDataObjectCommand.Execute(null);
				});
		}

		private void GetDataComplete(object sender, EventArgs e)
		{
			HideBusyMessage();
		}

		private void GetDataStarted(object sender, EventArgs e)
		{
			ShowBusyMessage("Loading Manager Monitor Messages");
		}
	}
}
