/*
 * Shows the user's messages as a pull-to-refresh list grouped by store, bound to a
 * MobileAppMessageViewModel whose busy flag drives both the refresh spinner and the page's loading
 * state. The view model's start and finish events show and hide a busy message. A "Message All
 * User Stores" action, a button on iOS and a secondary toolbar item elsewhere, opens
 * SendMobileAppMessagePage for all stores only when the last load reported messaging enabled.
 */
using System;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using System.ComponentModel;


namespace FenviLio
{
	public class MobileAppMessagesPage : BaseIsBusyContentPage
	{
		/// <summary>
		/// Null whenever the binding context is not a MobileAppMessageViewModel.
		/// </summary>
		MobileAppMessageViewModel ViewModel 
		{
			get { return BindingContext as MobileAppMessageViewModel; }
		}

		public MobileAppMessagesPage ()
		{
			MobileAppMessageViewModel mvm = new MobileAppMessageViewModel ();
			mvm.GetDataCompleted += GetDataComplete;
			mvm.GetDataStarted += GetDataStarted;
			BindingContext = mvm;


			this.SetBinding (BaseIsBusyContentPage.IsLoadingDataProperty, "IsBusy");
			ListView lw = new ListView ();


			lw.ItemTemplate = new DataTemplate (typeof(MobileAppMessageViewCell));
		
			lw.SetBinding(Page.TitleProperty, "Title");
			// Pulling to refresh runs the load command; IsRefreshing follows IsBusy one way, so
			// the spinner stops when the load clears the flag.
			lw.SetBinding (ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			lw.SetBinding (ListView.ItemsSourceProperty, "DataObject");
			lw.SetBinding (ListView.IsRefreshingProperty, "IsBusy",  mode: BindingMode.OneWay);
			lw.GroupDisplayBinding = new Binding ("StoreName");
			// Groups come from the view model's MobileAppMessageGroup items, each headed by its
			// StoreName.
			lw.GroupHeaderTemplate = new DataTemplate (typeof(MobileAppMessageHeaderCell));
			lw.HasUnevenRows = true;
			lw.IsGroupingEnabled = true;
			lw.IsPullToRefreshEnabled = true;

			lw.SeparatorColor = ColorUtils.DarkNordaRoGreen;
			lw.BackgroundColor = Color.White;

			// Clearing the selection raises this event again with a null item, which the first
			// check returns on, so rows stay unselected.
			lw.ItemSelected += (sender, e) => {
				if (e.SelectedItem == null) {
					return;
				}
				((ListView)sender).SelectedItem = null;
				return;
			};

			StackLayout content = new StackLayout {
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				VerticalOptions = LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Vertical,
				Padding = new Thickness(Xamarin.Forms.Device.OnPlatform(0.0,0,0)),

			};

			StackLayout ipctop = null;

			if (Device.RuntimePlatform == Device.iOS) {
				ipctop = new StackLayout {
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Orientation = StackOrientation.Horizontal,
					Padding = new Thickness (1),
				};

				ELLEDORButton btn = new ELLEDORButton {
					HorizontalOptions = LayoutOptions.FillAndExpand,
					Text = "Message All User Stores",
					CornerRadius = 0,
					Opacity = 0.5,
					BackgroundColor = ColorUtils.LightNordaRoGreen
				};

				btn.Clicked += (object sender, EventArgs e) => {
					if (!ELLEDORApplication.IsPushing) {
						if ((ViewModel != null) && (ViewModel.MessagingEnabled)) {
							// A null store performance makes the send page target all stores.
							ELLEDORApplication.PushSynch(new SendMobileAppMessagePage (null));
						}
						else
							DisplayAlert ("Store Messaging", "Store messaging is not enabled", "OK");
					}
				};

				ipctop.Children.Add (btn);
				content.Children.Add(ipctop);
			} else {
				ToolbarItems.Add(new ToolbarItem("Message All User Stores", "", 
					() => {
						if (!ELLEDORApplication.IsPushing) {
							if ((ViewModel != null) && (ViewModel.MessagingEnabled)) {
								ELLEDORApplication.PushSynch (new SendMobileAppMessagePage (null));
							}
							else
								DisplayAlert ("Store Messaging", "Store messaging is not enabled", "OK");
						}
					},  ToolbarItemOrder.Default, 0){
					Order=ToolbarItemOrder.Secondary
				});
			}
		

			if (Device.RuntimePlatform == Device.iOS) {
				content.Children.Add (lw);
				InsertContent (content);
			} else
				InsertContent (lw);

		}


		protected override void OnAppearing()
		{


			// A load runs on appearing only when a view model exists, can load more and is not
			// already busy.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy) {
				return;
			}


			ForceLayout();




			ViewModel.LoadDataObjectCommand.Execute(null);
		}





		public override void Refresh()
		{
			// Runs the load on the main thread, whichever thread calls Refresh.
			Device.BeginInvokeOnMainThread(() => 
				{

					ViewModel.LoadDataObjectCommand.Execute(null);
				});

		}


		void GetDataComplete(object sender, EventArgs e)
		{

			HideBusyMessage();

		}

		void GetDataStarted(object sender, EventArgs e)
		{
			ShowBusyMessage("Loading Mobile App Messages");
		}

	}
}
